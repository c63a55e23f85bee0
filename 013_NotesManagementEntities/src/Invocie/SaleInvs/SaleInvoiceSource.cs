namespace NotesManagement.Entities.Invocie.SaleInvs
{
    /// <summary>
    /// Implicit values 0 to 3. Inserting or reordering members changes the numbers already stored
    /// or sent.
    /// </summary>
    public enum SaleInvoiceSource
    {
        /// <summary>
        /// 开票计划引入
        /// </summary>
        Import,
        /// <summary>
        /// 下载
        /// </summary>
        DownLoad,
        /// <summary>
        /// 手动添加
        /// </summary>
        HandAdd,
        /// <summary>
        /// 农产品
        /// </summary>
        AgriculturalProducts
    }
}
