/*
 * Turns an editable voucher line into a ledger VoucherDetail entity and tests whether a line is
 * blank. ToVocuherDetail copies the header, cash-flow, date and version fields one to one. It puts
 * the quantity and foreign amount on one side by the sign of Debit, and copies the subject's
 * auxiliary ids only when a subject is present. IsEmptyLine treats missing and zero-valued parts
 * alike.
 */
using System;
using BriveLin.Entities.Finance.Ledger;
using NorsaLin.Entities.EntityBase;

namespace Finance.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// Editable view of one voucher line: the subject with its auxiliary items, the quantity and
    /// the foreign-currency parts, and the debit and credit amounts.
    /// </summary>
    public class VoucherDetailShowDto:AccountEntity<Int64>
    {
        public string Brief { get; set; }
        public VoucherSubject VoucherSubject { get; set; }
        public VoucherDetailQuantity VoucherQuantity { get; set; }
        public VoucherDetailCurrency VoucherCurrency { get; set; }
        /// <summary>
        /// DebitStr and CreditStr are not read by ToVocuherDetail; only the decimal Debit and
        /// Credit reach the entity.
        /// </summary>
        public string DebitStr { get; set; }
        public string CreditStr { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public Int64 VoucherId { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? BizDate { get; set; }
        public int? CashFlowId { get; set; }
        public int MethodId { get; set; }
        public int LineNo { get; set; }
        public int Version { get; set; }
        public CashFlowMatchTypeEnum CashFlowMatchType { get; set; }
        public int IsNewCashFlow { get; set; }

        /// <summary>
        /// Builds a fresh VoucherDetail on each call; nothing on this object is changed.
        /// </summary>
        public BriveLin.Entities.Finance.Ledger.VoucherDetail ToVocuherDetail()
        {
            BriveLin.Entities.Finance.Ledger.VoucherDetail detail = new BriveLin.Entities.Finance.Ledger.VoucherDetail();
            detail.AccountId = this.AccountId;
            detail.Brief = this.Brief;
            detail.CashFlowId = this.CashFlowId;
            detail.CashFlowMatchType = this.CashFlowMatchType;
            // The quantity and the foreign amount go to the debit side only when Debit is
            // positive; zero or a negative debit puts them on the credit side.
            bool isDebit = this.Debit > 0;
            // A missing quantity or currency part becomes 0. For example, with Debit 100 and
            // Quantity 5, QuantityDebit is 5 and QuantityCredit is 0; with Debit 0 and Credit 100,
            // QuantityCredit is 5 instead.
            double quantity = (double)(this.VoucherQuantity?.Quantity ?? 0);
            double currency = (double)(this.VoucherCurrency?.Currency ?? 0);
            detail.QuantityDebit = isDebit ? quantity : 0;
            detail.QuantityCredit = isDebit ? 0 : quantity;
            // Price and Rate are copied whichever side the amounts land on, and default to 0 when
            // their part is missing.
            detail.Price = (double)(this.VoucherQuantity?.Price ?? 0);
            detail.CurrencyDebit = isDebit ? currency : 0;
            detail.CurrencyCredit = isDebit ? 0 : currency;
            detail.Rate = (double)(this.VoucherCurrency?.Rate ?? 0);
            detail.Debit = this.Debit;
            detail.Credit = this.Credit;
            detail.Id = this.Id;
            detail.IsDeleted = this.IsDeleted;
            detail.IsNewCashFlow = this.IsNewCashFlow;
            detail.EndDate = this.EndDate;
            detail.BizDate = this.BizDate;
            detail.MethodId = this.MethodId;
            detail.LineNo = this.LineNo;
            // Without a subject, SubjectId, the client, vendor, clerk, department, product,
            // project and stock ids and Item are left as the new VoucherDetail sets them.
            if (this.VoucherSubject != null)
            {
                detail.SubjectId = this.VoucherSubject.Id;
                detail.Subject = this.VoucherSubject;
                detail.ClientId = this.VoucherSubject.ClientId;
                detail.VendorId = this.VoucherSubject.VendorId;
                detail.ClerkId = this.VoucherSubject.ClerkId;
                detail.DepartmentId = this.VoucherSubject.DepartmentId;
                detail.ProductId = this.VoucherSubject.ProductId;
                detail.ProjectId = this.VoucherSubject.ProjectId;
                detail.StockId = this.VoucherSubject.StockId;
                detail.Item = this.VoucherSubject.FreeItemText;
            }
            detail.VoucherId = this.VoucherId;
            detail.Version = this.Version;
            return detail;
        }

        /// <summary>
        /// True when the line has no subject, no brief, no amount and an empty or zero quantity and
        /// currency part.
        /// </summary>
        public bool IsEmptyLine()
        {
            // A subject whose Id is 0 counts as no subject, and a Brief of only whitespace counts
            // as blank. So a line with Brief " ", zero amounts and null quantity and currency
            // parts is empty.
            return (this.VoucherSubject == null || this.VoucherSubject.Id == 0)
                && string.IsNullOrWhiteSpace(this.Brief)
                && this.Debit == 0 && this.Credit == 0
                && (this.VoucherQuantity == null || this.VoucherQuantity.IsAllEmptyOrZero())
                && (this.VoucherCurrency == null || this.VoucherCurrency.IsAllEmptyOrZero());
        }

    }
}
