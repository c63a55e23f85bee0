namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 现金流量项目
    /// </summary>
    public class CashFlow
    {
    }
}
