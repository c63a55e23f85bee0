namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 获取明细账输入 (应用于：开启/反开启期末处理)
    /// </summary>
    public class GetEndInput
    {
        /// <summary>
        /// 科目Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 年月
        /// </summary>
        public int? Period { get; set; }

        /// <summary>
        /// 是否开启期末处理
        /// true：开启；false：反开启
        /// </summary>
        public bool? State { get; set; }
    }
}
