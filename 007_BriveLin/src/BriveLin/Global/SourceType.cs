namespace BriveLin.Global
{
    /// <summary>
    /// 凭证来源类型 (Transfer.VoucherSource)
    /// </summary>
    public enum SourceType
    {
    }
}
