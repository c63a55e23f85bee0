namespace NotesManagement.Entities.Capital.BankJournal
{
    public enum SubjectSupplement
    {
        /// <summary>
        /// -1 is a filter value meaning both supplemented and not supplemented.
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 未补充
        /// </summary>
        NotAdd = 0,
        /// <summary>
        /// 已补充
        /// </summary>
        Added = 1
    }
}
