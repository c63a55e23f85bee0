namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 显示项
    /// </summary>
    public class ShowItem
    {
    }
}
