using System;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 科目统计分析查询用输入类
    /// </summary>
    public class GetStatisticsInput
    {
        /// <summary>
        /// 科目Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 开始期间
        /// </summary>
        public int? PeriodStart { get; set; }

        /// <summary>
        /// 结束期间
        /// </summary>
        public int? PeriodEnd { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// 凭证类别
        /// </summary>
        public int? VoucherTypeId { get; set; }

        /// <summary>
        /// 开始凭证编号
        /// </summary>
        public int? VoucherStart { get; set; }

        /// <summary>
        /// 结束凭证编号
        /// </summary>
        public int? VoucherEnd { get; set; }

        /// <summary>
        /// 核算项目级别
        /// </summary>
        public int? Level { get; set; }

    }
}
