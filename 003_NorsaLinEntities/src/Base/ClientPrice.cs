namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 客户个性化价格
    /// </summary>
    public class ClientPrice
    {
    }
}
