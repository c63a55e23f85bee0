namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 用户权限
    /// </summary>
    public class UserAuthority
    {
    }
}
