using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Settles.Dto
{
    /// <summary>
    /// Filter for searching receipts; each nullable or null list field is left unset when not
    /// filtering on it, while Start and End are value types and always carry a date.
    /// </summary>
    public class GetReceiveInput
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime End { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        public long? Id { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 订单编号说明
        /// </summary>
        public string RelationNo { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public long? ClientId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool? IsAudited { get; set; }

        /// <summary>
        /// Department IDs to match; a null list differs from an empty one only in how the query
        /// code reads it.
        /// </summary>
        public List<long> DepartmentList { get; set; }

        public List<long> ClerkList { get; set; }
        /// <summary>
        /// Nullable flags give three states: true, false, or null for either.
        /// </summary>
        public bool? IsToVoucher { get; set; }
        public long? VoucherId{ get; set; }
        public bool? IsPrinted { get; set; }
    }
}
