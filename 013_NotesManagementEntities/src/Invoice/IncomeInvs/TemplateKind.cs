namespace NotesManagement.Entities.Invoice.IncomeInvs
{
    /// <summary>
    /// Implicit values, with InvoiceDetails as 0 and the default.
    /// </summary>
    public enum TemplateKind
    {
        /// <summary>
        /// 发票明细模版
        /// </summary>
        InvoiceDetails,
        /// <summary>
        /// 发票出口退税模版
        /// </summary>
        DrawbackDetails,
    }
}
