using System;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Analysis
{
    //
    // 摘要:
    //     查询库存协同信息条件
    public class GetRankInput
    {
        //
        // 摘要:
        //     当前机构（空查询所有）
        public int? AccountId { get; set; }
        //
        // 摘要:
        //     开始时间
        public DateTime Start { get; set; }
        //
        // 摘要:
        //     结束时间
        public DateTime End { get; set; }
        //
        // 摘要:
        //     业务类型
        public BizType BizType { get; set; }
        /// <summary>
        /// Sort order applied to the ranking; how each value orders the results depends on
        /// SortType, which is defined elsewhere.
        /// </summary>
        public SortType SortType { get; set; }
        //
        // 摘要:
        //     树ID
        public long TreeId { get; set; }
        //
        // 摘要:
        //     取前几，若为0不限制
        public int Top { get; set; }
    }
}
