namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 科目统计
    /// </summary>
    public class SubjectStatistics
    {
    }
}
