using System;
using BriveLin.Entities.Attributes;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Assets
{
    /// <summary>
    /// 检修
    /// </summary>
    public class Repair : AccountEntity<int>
    {
        /// <summary>
        /// 固定资产ID
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime DStart { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime DEnd { get; set; }

        /// <summary>
        /// 检修原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 检修内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string Invoice { get; set; }

        /// <summary>
        /// 检修单位
        /// </summary>
        public string Enterprise { get; set; }

        /// <summary>
        /// 检修作业人员（可选）
        /// </summary>
        public string Repairer { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatorUserId { get; set; }
    }
}
