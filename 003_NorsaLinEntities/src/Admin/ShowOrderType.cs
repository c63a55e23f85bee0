namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 显示项所属的单据类型
    /// </summary>
    public enum ShowOrderType
    {
    }
}
