using System.Collections.Generic;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 科目统计分析查询结果类
    /// </summary>
    public class GetStatisticsOutput
    {
        /// <summary>
        /// 凭证张数
        /// </summary>
        public virtual int VoucherCount { get; set; }

        /// <summary>
        /// 顺序号
        /// </summary>
        public int OrderNum { get; set; }

        /// <summary>
        /// 返回核算项目的统计数据
        /// </summary>
        public List<SubjectStatistics> Data { get; set; }
    }

}
