namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 职员
    /// </summary>
    public class Clerk
    {
    }
}
