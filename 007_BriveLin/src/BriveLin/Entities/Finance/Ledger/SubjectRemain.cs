namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 科目余额
    /// </summary>
    public class SubjectRemain
    {
    }
}
