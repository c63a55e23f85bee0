namespace NotesManagement.Entities.Capital.BankJournal
{
    public enum IncomeSpendingDirect
    {
        /// <summary>
        /// -1 sits outside the stored 0/1 values and means no direction filter.
        /// </summary>
        ALL = -1,
        /// <summary>
        /// 收入
        /// </summary>
        Income = 0,
        /// <summary>
        /// 支出
        /// </summary>
        Spending = 1
    }
}
