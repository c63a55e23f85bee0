using System;
using System.Collections.Generic;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 查询客户账户明细输入
    /// </summary>
    public class GetSummaryInput : Pagination
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public OrderState? State { get; set; }

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 审核起始时间
        /// </summary>
        public DateTime? AuditStart { get; set; }

        /// <summary>
        /// 审核终止时间
        /// </summary>
        public DateTime? AuditEnd { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public long? ClientOrVendorId { get; set; }

        /// <summary>
        /// 客户树节点ID
        /// </summary>
        public long? ClientOrVendorTreeId { get; set; }

        /// <summary>
        /// 客户树节点名称
        /// </summary>
        public string ClientOrVendorTree { get; set; }

        /// <summary>
        /// 仓库ID列表
        /// </summary>
        public List<long> StockList { get; set; }

        /// <summary>
        /// 部门ID列表
        /// </summary>
        public List<long> DepartmentList { get; set; }

        /// <summary>
        /// 职员ID列表
        /// </summary>
        public List<long> ClerkList { get; set; }

        /// <summary>
        /// 制单人ID列表
        /// </summary>
        public List<long> CreatorList { get; set; }

        /// <summary>
        /// 审核人ID列表
        /// </summary>
        public List<long> AudtorList { get; set; }

        /// <summary>
        /// 是否已审核
        /// </summary>
        public bool? IsAudited { get; set; }

        /// <summary>
        /// 是否已打印
        /// </summary>
        public bool? IsPrinted { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientOrVendor { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 来往单位单号
        /// </summary>
        public string RelationNo { get; set; }
        
        /// <summary>
        /// 摘要
        /// </summary>
        public string Memo { get; set; }
    }
}
