namespace NotesManagement.Entities.Capital.BankJournal
{
    /// <summary>
    /// Default is 0 and so is what an unset order field holds. Each field comes as an Asc/Desc
    /// pair, odd numbers ascending and even descending.
    /// </summary>
    public enum BankJournalQueryOrderType
    {
        /// <summary>
        /// 默认值
        /// </summary>
        Default = 0,
        /// <summary>
        /// 排序
        /// </summary>
        DateAsc = 1,
        /// <summary>
        /// 排序
        /// </summary>
        DateDesc = 2,
        /// <summary>
        /// 排序摘要
        /// </summary>
        BriefAsc = 3,
        /// <summary>
        /// 排序摘要
        /// </summary>
        BriefDesc = 4,
        /// <summary>
        /// 排序对方单位
        /// </summary>
        CompanyNameAsc = 5,
        /// <summary>
        /// 排序对方单位
        /// </summary>
        CompanyNameDesc = 6,
    }
}
