/*
 * Models one voucher line as an account-scoped entity with a 64-bit key. It holds a subject,
 * optional links to client, vendor, product, project, department, clerk and stock, and debit and
 * credit figures for quantity, currency and amount. It also carries rate, price, dates, a cash
 * flow, a method, a line number and a version. Each link id sits beside a virtual property of the
 * matching type, which a subclass or framework may override.
 */
using System;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Base;

namespace NorsaLin.Entities.Transition
{
    public class VoucherDetail : AccountEntity<Int64>
    {
        public Int64 VoucherId { get; set; }
        public string Brief { get; set; }
        /// <summary>
        /// SubjectId is not nullable, so every line carries a subject, while the other link ids may
        /// stay null.
        /// </summary>
        public Int64 SubjectId { get; set; }
        public Int64? ClientId { get; set; }
        public Int64? VendorId { get; set; }
        public Int64? ProductId { get; set; }
        public Int64? ProjectId { get; set; }
        public Int64? DepartmentId { get; set; }
        public Int64? ClerkId { get; set; }
        public Int64? StockId { get; set; }
        public string Item { get; set; }
        public Double QuantityDebit { get; set; }
        public Double QuantityCredit { get; set; }
        public Double Price { get; set; }
        public Double CurrencyDebit { get; set; }
        public Double CurrencyCredit { get; set; }
        public Double Rate { get; set; }
        /// <summary>
        /// Debit and Credit are decimal, so money amounts add up exactly, while the Double
        /// quantity, currency, price and rate fields can pick up binary rounding.
        /// </summary>
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? BizDate { get; set; }
        public int? CashFlowId { get; set; }
        public int MethodId { get; set; }
        public int LineNo { get; set; }
        public int Version { get; set; }

        public virtual Subject Subject
        {
            get;
            set;
        }

        public virtual Client Client
        {
            get;
            set;
        }

        public virtual Vendor Vendor
        {
            get;
            set;
        }

        public virtual Product Product
        {
            get;
            set;
        }

        public virtual Project Project
        {
            get;
            set;
        }

        public virtual Department Department
        {
            get;
            set;
        }

        public virtual Clerk Clerk
        {
            get;
            set;
        }

        public virtual Stock Stock
        {
            get;
            set;
        }
    }
}
