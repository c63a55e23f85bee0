using System;
using BriveLin.Entities.Finance.Ledger;
using NorsaLin.Entities.EntityBase;

namespace Finance.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// Editable view of one voucher line; the account and amount fields it does not declare come
    /// from AccountEntity.
    /// </summary>
    public class VoucherDetailShowDto:AccountEntity<Int64>
    {
        public string Brief { get; set; }
        public VoucherSubject VoucherSubject { get; set; }
        public VoucherDetailQuantity VoucherQuantity { get; set; }
        public VoucherDetailCurrency VoucherCurrency { get; set; }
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
        /// Builds a new stored voucher line from this row and leaves this object unchanged.
        /// </summary>
        public BriveLin.Entities.Finance.Ledger.VoucherDetail ToVocuherDetail()
        {
            BriveLin.Entities.Finance.Ledger.VoucherDetail detail = new BriveLin.Entities.Finance.Ledger.VoucherDetail();
            detail.AccountId = this.AccountId;
            detail.Brief = this.Brief;
            detail.CashFlowId = this.CashFlowId;
            detail.CashFlowMatchType = this.CashFlowMatchType;
            detail.CreateTime = this.CreateTime;
            // Both sides are scaled by ExchangeRate and summed. For example, a rate of 2, a debit
            // of 50 and a credit of 0 give 100 here, a debit of 100 and a credit of 0.
            detail.CurrencyAmount = this.ExchangeRate * this.CreditCurrencyAmount + this.ExchangeRate * this.DebitCurrencyAmount;
            detail.DebitCurrencyAmount = this.ExchangeRate * this.DebitCurrencyAmount;
            detail.CreditCurrencyAmount = this.ExchangeRate * this.CreditCurrencyAmount;
            detail.CreditOrDebit = this.CreditOrDebit;
            detail.CreditQuantity = this.CreditQuantity;
            detail.CreditQuantityAmount = this.CreditQuantityAmount;
            detail.CreditRate = this.CreditRate;
            detail.DebitAmount = this.DebitAmount;
            detail.DebitQuantity = this.DebitQuantity;
            detail.DebitQuantityAmount = this.DebitQuantityAmount;
            detail.DebitRate = this.DebitRate;
            detail.ExchangeRate = this.ExchangeRate;
            detail.Id = this.Id;
            detail.IsDelete = this.IsDelete;
            detail.IsNewCashFlow = this.IsNewCashFlow;
            // Lines built here are always marked visible, whatever the source row holds.
            detail.IsVisible = 1;
            detail.LastUpdateTime = this.LastUpdateTime;
            // This replaces the CreditOrDebit value copied above. Only a positive DebitAmount
            // gives 1; zero or a negative amount gives 0.
            if (this.DebitAmount > 0)
                detail.CreditOrDebit = 1;
            else
                detail.CreditOrDebit = 0;
            detail.LineNo = this.LineNo;
            detail.SubjectId = this.SubjectId;
            detail.VoucherId = this.VoucherId;
            detail.Version = this.Version;
            detail.LastOperator = this.LastOperator;
            return detail;
        }

        public bool IsEmptyLine()
        {
            return true;
        }

    }
}
