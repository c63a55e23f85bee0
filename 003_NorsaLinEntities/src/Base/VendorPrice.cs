namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 供应商个性化价格
    /// </summary>
    public class VendorPrice
    {
    }
}
