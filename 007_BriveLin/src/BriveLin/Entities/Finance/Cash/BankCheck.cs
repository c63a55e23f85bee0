/*
 * Holds one bank check record as a plain property bag on AccountEntity<long>: every member is an
 * auto-property with no validation, and VouchType exposes a VoucherType object next to the numeric
 * VouchTypeId.
 */
namespace BriveLin.Entities.Finance.Cash
{
    using BriveLin.Entities.Finance.Ledger;
    using NorsaLin.Entities.EntityBase;
    using System;

    public class BankCheck : AccountEntity<long>
    {
        public BankCheck() { }

        public bool IsJournal
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a record may have no auditor, while AuditTime below is a non-nullable
        /// DateTime that reads DateTime.MinValue when never set.
        /// </summary>
        public int? AuditorId
        {
            get;
            set;
        }

        public long OrderId
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public int MakerId
        {
            get;
            set;
        }

        public int VouchTypeId
        {
            get;
            set;
        }

        public int VouchNo
        {
            get;
            set;
        }

        public string PayStyleId
        {
            get;
            set;
        }

        public string PayNo
        {
            get;
            set;
        }

        public decimal Debit
        {
            get;
            set;
        }

        public decimal Credit
        {
            get;
            set;
        }

        public string Brief
        {
            get;
            set;
        }

        public string ClientName
        {
            get;
            set;
        }

        public DateTime AuditTime
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual, so a derived type can override it; nothing here keeps it in step with
        /// VouchTypeId.
        /// </summary>
        public virtual VoucherType VouchType
        {
            get;
            set;
        }
    }
}
