namespace NorsaLin.Entities.Transition
{
    /// <summary>
    /// 传票输入来源: hand entry, period-end transfer, and each kind of record in this library that
    /// carries the id of the voucher made from it. No member is 0, so an unset source reads as none.
    /// </summary>
    public enum VoucherSource
    {
        /// <summary>
        /// 手工录入 (HandVoucher)
        /// </summary>
        Hand = 1,
        /// <summary>
        /// 期末结转 (Transfer)
        /// </summary>
        Transfer = 2,
        /// <summary>
        /// 出纳日记账 (BookItem)
        /// </summary>
        Cashier = 3,
        /// <summary>
        /// 固定资产 (AssetValue)
        /// </summary>
        Asset = 4,
        /// <summary>
        /// 资产折旧 (Depreciate)
        /// </summary>
        Depreciate = 5,
        /// <summary>
        /// 工资 (SocialInsuranceSalary)
        /// </summary>
        Salary = 6,
        /// <summary>
        /// 银行流水 (BankJournalEntity)
        /// </summary>
        BankJournal = 7,
        /// <summary>
        /// 销项发票 (ListSaleInvoice)
        /// </summary>
        SaleInvoice = 8,
        /// <summary>
        /// 进项发票 (ListIncomeInvoice)
        /// </summary>
        IncomeInvoice = 9,
        /// <summary>
        /// 费用发票 (FeeBillFeeInvoice)
        /// </summary>
        FeeInvoice = 10,
        /// <summary>
        /// 银行回单 (FeeBillBankBackBill)
        /// </summary>
        BankBackBill = 11
    }
}
