namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 商品分类
    /// </summary>
    public class ProductTree
    {
    }
}
