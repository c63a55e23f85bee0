namespace NotesManagement.Entities.Invoice.IncomeInvs
{
    /// <summary>
    /// Implicit 0 to 3, in the same order as SaleInvoiceSource; reordering changes stored numbers.
    /// </summary>
    public enum IncomeInvoiceSource
    {
        /// <summary>
        /// 引入
        /// </summary>
        Import,
        /// <summary>
        /// 明细
        /// </summary>
        Download,
        /// <summary>
        /// 手动
        /// </summary>
        ManualAdd,
        /// <summary>
        /// 农产品
        /// </summary>
        AgriculturalProducts
    }
}
