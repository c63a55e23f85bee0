using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Transition
{
    /// <summary>
    /// A voucher header in the ledger, keyed by a long id. Debit holds the voucher's debit total
    /// and is kept separately so it can be checked against the sum of the Details lines. Entry,
    /// transfer and cancellation each pair a flag with an optional id or date. CashierId and
    /// ManagerId are nullable and copied next to their names, so a voucher may carry a name with no
    /// linked user.
    /// </summary>
    public class Voucher: AuditedEntity<long>
    {
        /// <summary>
        /// 传票种类
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 传票编号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 期间（年月）
        /// </summary>
        public int Period { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 原始顺序号
        /// </summary>
        public int OrderNum { get; set; }

        /// <summary>
        /// 传票借方合计金额，用于和明细合计金额校验
        /// </summary>
        public decimal Debit { get; set; }
        
        /// <summary>
        /// 传票输入来源
        /// </summary>
        public VoucherSource SourceId { get; set; }

        /// <summary>
        /// 传票出纳ID
        /// </summary>
        public int? CashierId { get; set; }

        /// <summary>
        /// 传票出纳名
        /// </summary>
        public string CashierName { get; set; }

        /// <summary>
        /// 传票财管员ID
        /// </summary>
        public int? ManagerId { get; set; }

        /// <summary>
        /// 传票财管员名
        /// </summary>
        public string ManagerName { get; set; }

        /// <summary>
        /// 记录操作是否已经录入入账
        /// </summary>
        public bool IsEntered { get; set; }

        /// <summary>
        /// 传票入账ID
        /// </summary>
        public int? EnterId { get; set; }

        /// <summary>
        /// 传票入账日
        /// </summary>
        public DateTime? EnterDate { get; set; }

        /// <summary>
        /// 是否已经转账
        /// </summary>
        public bool IsTransfer { get; set; }

        /// <summary>
        /// 转账传票ID
        /// </summary>
        public long? TransferId { get; set; }

        /// <summary>
        /// 是否记录取消作废
        /// </summary>
        public bool IsAborted { get; set; }

        /// <summary>
        /// 传票作废日
        /// </summary>
        public DateTime? AbortDate { get; set; }

        /// <summary>
        /// 是否已经打印
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 输入的传票备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Plain integer with no navigation property, so no relationship in this class ties it to
        /// another record.
        /// </summary>
        public int MethodId { get; set; }

        /// <summary>
        /// 传票的当前版本，调账修改后版本加1
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Plain-text copy of the creator's name, held as a string so that a later rename of the
        /// user does not change it.
        /// </summary>
        public string CreatorUserName { get; set; }
        /// <summary>
        /// Name copy for the deleting user, kept as a string in the same way as the creator's name.
        /// </summary>
        public string DeleteUserName { get; set; }
        /// <summary>
        /// Name copy for the auditor; it is not linked to a User navigation property.
        /// </summary>
        public string AuditorName { get; set; }

        /// <summary>
        /// 传票种类
        /// </summary>
        public virtual VoucherType Type { get; set; }

        /// <summary>
        /// 传票出纳
        /// </summary>
        public virtual User Cashier { get; set; }

        /// <summary>
        /// 传票财管员
        /// </summary>
        public virtual User Manager { get; set; }
        /// <summary>
        /// 传票录入用户
        /// </summary>
        public virtual User Enter { get; set; }
        /// <summary>
        /// 传票明细
        /// </summary>
        public virtual List<VoucherDetail> Details { get; set; }

        /// <summary>
        /// 传票附件
        /// </summary>
        public virtual List<VoucherAttachment> Attachments { get; set; }

    }
}
