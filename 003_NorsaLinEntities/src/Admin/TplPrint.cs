namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 打印模板
    /// </summary>
    public class TplPrint
    {
    }
}
