namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 客户分类
    /// </summary>
    public class ClientTree
    {
    }
}
