namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 发票状态
    /// </summary>
    public enum IncomeCheckedInvoiceStatusEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 正常
        /// </summary>
        NORMAL = 0,
        /// <summary>
        /// 废票
        /// </summary>
        INVALID = 1,
        /// <summary>
        /// 失控
        /// </summary>
        OUTOFCONTROL = 2,
        /// <summary>
        /// 红冲
        /// </summary>
        RUSHRED = 3,
    }
}
