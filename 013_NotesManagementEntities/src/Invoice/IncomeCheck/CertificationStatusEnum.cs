namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 确认状态
    /// </summary>
    public enum CertificationStatusEnum{
        /// <summary>
        /// 全部
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 未确认
        /// </summary>
        NOCHECK = 0,
        /// <summary>
        /// 已确认
        /// </summary>
        CHECK = 1
    }
}
