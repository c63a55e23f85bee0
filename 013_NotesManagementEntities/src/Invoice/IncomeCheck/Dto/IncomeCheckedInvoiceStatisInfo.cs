namespace NotesManagement.Entities.Invoice.IncomeCheck.Dto
{
    /// <summary>
    ///  统计发票开票情况
    /// </summary>
    public class IncomeCheckedInvoiceStatisInfo
    {
        /// <summary>
        /// 统计信息
        /// </summary>
        public IncomeCheckedInvoiceCommonStatisInfo TotalStatisInfo { get; set; }
        /// <summary>
        /// 所属期之内
        /// </summary>
        public int SignInCount { get; set; }
        /// <summary>
        /// 所属期之前开具
        /// </summary>
        public int NoSignInCount { get; set; }
        /// <summary>
        /// 抵扣
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo deductionInvoiceStatisInfo { get; set; }
        /// <summary>
        /// 不抵扣
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo noDeductionInvoiceStatisInfo { get; set; }
        /// <summary>
        /// 纳入统计
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo inPlanInvoiceStatisInfo { get; set; }
        /// <summary>
        /// 不纳入统计
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo noInPlanInvoiceStatisInfo { get; set; }
    }
}
