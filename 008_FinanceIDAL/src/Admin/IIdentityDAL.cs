/*
 * Writes an identity key as a string and reads one back without any argument.
 */
namespace Finance.IDAL.Admin
{
    public interface IIdentityDAL
    {
        void AddIdentity(string key);
        string GetIdentity();
    }
}
