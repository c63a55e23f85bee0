namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 供应商分类
    /// </summary>
    public class VendorTree
    {
    }
}
