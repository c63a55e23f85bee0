namespace NotesManagement.Entities.Invoice.IncomeCheck.Dto
{
    /// <summary>
    /// One bucket of invoice statistics, reused for the total and each deductible or counted split.
    /// </summary>
    public class IncomeCheckedInvoiceCommonStatisInfo
    {
        /// <summary>
        /// 发票份数
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal tax { get; set; }
    }
}
