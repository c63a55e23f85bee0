namespace NotesManagement.Entities.Capital.BankJournal
{
    public enum VoucherCreateSymbol
    {
        /// <summary>
        /// -1 is a filter value meaning vouchers generated or not.
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 未生成
        /// </summary>
        NotCreate = 0,
        /// <summary>
        /// 已生成
        /// </summary>
        Created = 1
    }
}
