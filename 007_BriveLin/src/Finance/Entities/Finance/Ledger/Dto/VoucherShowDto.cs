/*
 * Carries a voucher, the display names of the people involved and its detail lines for showing,
 * and converts it back into a Voucher entity. ToVoucher copies the stored scalar fields one by
 * one, then turns each detail DTO into a detail entity. The name strings and navigation objects
 * are left out of the result.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;

namespace Finance.Entities.Finance.Ledger.Dto
{
    public class VoucherShowDto:AuditedEntity<long>
    {
        /// <summary>
        /// 类型Id
        /// </summary>

        public int TypeId { get; set; }

        /// <summary>
        /// 分录号
        /// </summary>

        public int No { get; set; }

        /// <summary>
        /// 会计期间Period
        /// </summary>

        public int Period { get; set; }

        /// <summary>
        /// 会计日期
        /// </summary>

        public DateTime Date { get; set; }

        /// <summary>
        /// 同一分录号的序号
        /// </summary>

        public int OrderNum { get; set; }

        /// <summary>
        /// 借方发生金额
        /// </summary>

        public decimal Debit { get; set; }

        /// <summary>
        /// 来源
        /// </summary>

        public VoucherSource SourceId { get; set; }

        /// <summary>
        /// 出纳审核Id
        /// </summary>

        public int? CashierId { get; set; }
        /// <summary>
        /// Display-only name shown beside CashierId. ToVoucher does not copy it, so it has no
        /// effect when converting back.
        /// </summary>
        public string CashierName { get; set; }
        /// <summary>
        /// 财主复核Id
        /// </summary>

        public int? ManagerId { get; set; }
        /// <summary>
        /// Display-only, like CashierName, and likewise dropped by ToVoucher.
        /// </summary>
        public string ManagerName { get; set; }
        /// <summary>
        /// 是否录入标记
        /// </summary>

        public bool IsEntered { get; set; }

        /// <summary>
        /// 录入人Id
        /// </summary>

        public int? EnterId { get; set; }

        /// <summary>
        /// 录入日期
        /// </summary>

        public DateTime? EnterDate { get; set; }

        /// <summary>
        /// 是否来自银行卡服务器的记录
        /// </summary>

        public bool IsTransfer { get; set; }

        /// <summary>
        /// 银行卡服务器的记录Id
        /// </summary>

        public long? TransferId { get; set; }

        /// <summary>
        /// 是否被终止
        /// </summary>

        public bool IsAborted { get; set; }

        /// <summary>
        /// 终止时间
        /// </summary>

        public DateTime? AbortDate { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>

        public int Printed { get; set; }

        /// <summary>
        /// 分录摘要
        /// </summary>

        public string Memo { get; set; }

        /// <summary>
        /// 会计分录类型
        /// </summary>

        public int MethodId { get; set; }

        /// <summary>
        /// 分录版本号
        /// </summary>

        public int Version { get; set; }

        /// <summary>
        /// These three name strings are for display only and are not carried into the Voucher built
        /// by ToVoucher.
        /// </summary>
        public string CreatorUserName { get; set; }
        public string DeleteUserName { get; set; }
        public string AuditorName { get; set; }

        /// <summary>
        /// ToVoucher does not carry over the navigation objects. The Voucher gets only the matching
        /// Id fields: TypeId, CashierId, ManagerId and EnterId.
        /// </summary>
        public virtual VoucherType Type { get; set; }

        public virtual User Cashier { get; set; }

        public virtual User Manager { get; set; }

        public virtual User Enter { get; set; }

        /// <summary>
        /// Must be non-null before ToVoucher is called, since ToVoucher iterates it without a null
        /// check.
        /// </summary>
        public virtual List<VoucherDetailShowDto> DetailList { get; set; }

        public Voucher ToVoucher()
        {
            // Of the inherited members only Id is copied. For example, a DTO with Id 42 and
            // Version 3 yields a Voucher with Id 42 and Version 3, but with none of the name
            // strings.
            var voucher = new Voucher
            {
                Id = Id,
                TypeId = TypeId,
                No = No,
                Period = Period,
                Date = Date,
                OrderNum = OrderNum,
                Debit = Debit,
                SourceId = SourceId,
                CashierId = CashierId,
                ManagerId = ManagerId,
                IsEntered = IsEntered,
                EnterId = EnterId,
                EnterDate = EnterDate,
                IsTransfer = IsTransfer,
                TransferId = TransferId,
                IsAborted = IsAborted,
                AbortDate = AbortDate,
                Printed = Printed,
                Memo = Memo,
                MethodId = MethodId,
                Version = Version
            };
            // Details are converted in list order and appended to the voucher's own DetailList,
            // which this line expects to already exist. An empty DetailList yields a voucher with
            // no details added.
            DetailList.ForEach(d => voucher.DetailList.Add(d.ToVocuherDetail()));
            return voucher;
        }
    }
}
