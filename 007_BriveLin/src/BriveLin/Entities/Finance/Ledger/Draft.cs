namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 凭证草稿
    /// </summary>
    public class Draft
    {
    }
}
