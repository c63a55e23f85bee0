namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// -1 is a filter value for both signed and unsigned.
    /// </summary>
    public enum ReceivingStatusEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 未签收
        /// </summary>
        NOSIGNIN = 0,
        /// <summary>
        /// 已签收
        /// </summary>
        SIGNIN = 1
    }
}
