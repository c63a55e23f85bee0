namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 明细账科目
    /// </summary>
    public class DetailAccountSubject
    {
    }
}
