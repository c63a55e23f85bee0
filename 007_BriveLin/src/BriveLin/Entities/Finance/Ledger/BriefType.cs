namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 摘要类别
    /// </summary>
    public class BriefType
    {
    }
}
