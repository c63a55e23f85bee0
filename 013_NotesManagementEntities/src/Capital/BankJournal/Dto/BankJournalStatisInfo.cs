namespace NotesManagement.Entities.Capital.BankJournal.Dto
{
    /// <summary>
    /// 银行日记账统计信息
    /// </summary>
    public class BankJournalStatisInfo
    {
    }
}
