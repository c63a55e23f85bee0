namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 获取明细账(金额式)的输入参数
    /// </summary>
    public class GetReportInput
    {
        /// <summary>
        /// 科目id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 核算项目id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 期间
        /// </summary>
        public int Period { get; set; }
    }

}
