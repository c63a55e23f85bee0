using System;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using Finance.Entities.Finance.Ledger.Dto;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// One line of a voucher, tied to its voucher through VoucherId. Debit and Credit are decimal
    /// while quantities, currency amounts, price and rate are double, so only Debit and Credit
    /// avoid binary rounding.
    /// </summary>
    public class VoucherDetail : AccountEntity<long>
    {
        public long VoucherId { set; get; }

        public string Brief { set; get; }

        public long SubjectId { set; get; }

        /// <summary>
        /// The link ids from here to StockId are nullable; null means the line has no client,
        /// vendor, product, project, department, clerk or stock item.
        /// </summary>
        public long? ClientId { set; get; }

        public long? VendorId { set; get; }

        public long? ProductId { set; get; }

        public long? ProjectId { set; get; }

        public long? DepartmentId { set; get; }

        public long? ClerkId { set; get; }

        public long? StockId { set; get; }

        public string Item { set; get; }

        /// <summary>
        /// Quantities keep debit and credit in separate fields, as the money amounts do.
        /// </summary>
        public double QuantityDebit { set; get; }

        public double QuantityCredit { set; get; }

        public double Price { set; get; }

        public double CurrencyDebit { set; get; }

        public double CurrencyCredit { set; get; }

        public double Rate { set; get; }

        public decimal Debit { set; get; }

        public decimal Credit { set; get; }

        public DateTime? EndDate { set; get; }

        public DateTime? BizDate { set; get; }

        public int? CashFlowId { set; get; }

        public int MethodId { set; get; }

        public int LineNo { set; get; }

        public int Version { set; get; }

        public CashFlowMatchTypeEnum CashFlowMatchType { set; get; }

        public int IsNewCashFlow { get; set; }

        /// <summary>
        /// Virtual navigation objects matching SubjectId and the nullable link ids above.
        /// </summary>
        public virtual Subject Subject { set; get; }

        public virtual Client Client { set; get; }

        public virtual Vendor Vendor { set; get; }

        public virtual Product Product { set; get; }

        public virtual Project Project { set; get; }

        public virtual Department Department { set; get; }

        /// <summary>
        /// 关联 经手人
        /// </summary>
        public virtual Clerk Clerk { set; get; }

        /// <summary>
        /// 关联 物件
        /// </summary>
        public virtual Stock Stock { set; get; }

        public VoucherDetailShowDto ToVoucherDetailShowDto()
        {
            return null;
        }
    }
}
