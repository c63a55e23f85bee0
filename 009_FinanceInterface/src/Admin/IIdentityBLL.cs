/*
 * Stores an identity key string and reads one back.
 */
namespace Finance.Interface.Admin
{
    public interface IIdentityBLL
    {
        void AddIdentity(string key);
        string GetIdentity();
    }
}
