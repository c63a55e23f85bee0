namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 班组
    /// </summary>
    public class Team
    {
    }
}
