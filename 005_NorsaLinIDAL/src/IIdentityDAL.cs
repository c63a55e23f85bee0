/*
 * Declares identity storage: add a key string, and read an identity string back.
 */
namespace NorsaLin.IDAL
{
    public interface IIdentityDAL
    {
        void AddIdentity(string key);
        string GetIdentity();
    }
}
