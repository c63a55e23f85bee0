/*
 * Ledger voucher line entity. One row holds the accounting subject, optional auxiliary dimension
 * ids, debit and credit amounts, quantity and foreign-currency figures for each side, and
 * navigation properties to the linked records. Its one method flattens a row into a display dto.
 * It groups the subject and dimension ids into a VoucherSubject, quantity and price into a
 * VoucherDetailQuantity, and foreign amount and rate into a VoucherDetailCurrency. Of the
 * navigations, only Subject is read here.
 */
using System;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using Finance.Entities.Finance.Ledger;
using Finance.Entities.Finance.Ledger.Dto;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// Id, AccountId and IsDeleted, which the conversion copies, are not declared here and come
    /// from the AccountEntity&lt;long&gt; base.
    /// </summary>
    public class VoucherDetail : AccountEntity<long>
    {
        public long VoucherId { set; get; }

        public string Brief { set; get; }

        public long SubjectId { set; get; }

        public long? ClientId { set; get; }

        public long? VendorId { set; get; }

        public long? ProductId { set; get; }

        public long? ProjectId { set; get; }

        public long? DepartmentId { set; get; }

        public long? ClerkId { set; get; }

        public long? StockId { set; get; }

        public string Item { set; get; }

        /// <summary>
        /// Quantity, Price, currency amount and Rate are doubles but the dto holds decimals, so
        /// each is cast; a NaN, infinite or out-of-range double makes that cast throw
        /// OverflowException.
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

        /// <summary>
        /// Builds the display row of this line, the reverse of VoucherDetailShowDto.ToVocuherDetail:
        /// the quantity and the foreign amount are read from the debit side when Debit is positive,
        /// else from the credit side.
        /// </summary>
        public VoucherDetailShowDto ToVoucherDetailShowDto()
        {
            // Debit must be strictly above zero. With Debit 0, Credit 80, QuantityDebit 0 and
            // QuantityCredit 4, Quantity becomes 4, and a negative Debit also selects the credit
            // side.
            bool isDebit = this.Debit > 0;
            VoucherDetailShowDto dto = new VoucherDetailShowDto();
            dto.Id = this.Id;
            dto.AccountId = this.AccountId;
            dto.IsDeleted = this.IsDeleted;
            dto.VoucherId = this.VoucherId;
            dto.Brief = this.Brief;
            dto.Debit = this.Debit;
            dto.Credit = this.Credit;
            dto.EndDate = this.EndDate;
            dto.BizDate = this.BizDate;
            dto.CashFlowId = this.CashFlowId;
            dto.CashFlowMatchType = this.CashFlowMatchType;
            dto.IsNewCashFlow = this.IsNewCashFlow;
            dto.MethodId = this.MethodId;
            dto.LineNo = this.LineNo;
            dto.Version = this.Version;
            // SubjectId is copied even when Subject is not loaded; then Code, Name and FullName
            // come out null through the null-conditional reads.
            dto.VoucherSubject = new VoucherSubject
            {
                Id = this.SubjectId,
                Code = this.Subject?.Code,
                Name = this.Subject?.Name,
                FullName = this.Subject?.FullName,
                ClientId = this.ClientId,
                VendorId = this.VendorId,
                ClerkId = this.ClerkId,
                DepartmentId = this.DepartmentId,
                ProductId = this.ProductId,
                ProjectId = this.ProjectId,
                StockId = this.StockId,
                FreeItemText = this.Item
            };
            // Unit and, below, CurrencyType also fall back to null when Subject is null.
            dto.VoucherQuantity = new VoucherDetailQuantity
            {
                Quantity = (decimal)(isDebit ? this.QuantityDebit : this.QuantityCredit),
                Price = (decimal)this.Price,
                Unit = this.Subject?.Unit
            };
            dto.VoucherCurrency = new VoucherDetailCurrency
            {
                Currency = (decimal)(isDebit ? this.CurrencyDebit : this.CurrencyCredit),
                Rate = (decimal)this.Rate,
                CurrencyType = this.Subject?.Currency
            };
            // Debit and Credit pass through unchanged, so the dto keeps both sides even though
            // quantity and currency keep only one.
            return dto;
        }
    }
}
