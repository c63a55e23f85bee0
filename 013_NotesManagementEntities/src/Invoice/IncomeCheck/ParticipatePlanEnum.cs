namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// -1 is a filter value covering both archive states.
    /// </summary>
    public enum ParticipatePlanEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 未参与归档
        /// </summary>
        NOPARTICIPATEPLAN = 0,
        /// <summary>
        /// 参与归档
        /// </summary>
        PARTICIPATEPLAN = 1
    }
}
