namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 用户
    /// </summary>
    public class User
    {
    }
}
