namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 确认方式
    /// </summary>
    public enum CheckWayEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 不抵扣确认
        /// </summary>
        NODEDUCTIONCHECK = 0,
        /// <summary>
        /// 抵扣确认
        /// </summary>
        DEDUCTIONCHECK = 1,
        /// <summary>
        /// 出口转内销确认
        /// </summary>
        EXPORTTODOMESTICSALES = 2,
        /// <summary>
        /// 退税确认
        /// </summary>
        TAXREBATECHECK = 3,
        /// <summary>
        /// 其他确认
        /// </summary>
        OTHER = 4,
    }
}
