namespace BriveLin.Global
{
    /// <summary>
    /// 凭证类别 (Transfer.VoucherScale)
    /// </summary>
    public enum VoucherScale
    {
    }
}
