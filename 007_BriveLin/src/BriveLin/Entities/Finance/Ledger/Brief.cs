namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 常用摘要
    /// </summary>
    public class Brief
    {
    }
}
