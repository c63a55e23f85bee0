/*
 * Contract that reads a registration key and saves it with an identity number.
 */
namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 纳税申报系统：注册及订阅
    /// </summary>
    public interface ITRegInfoDAL
    {
        string GetRegKey();

        void SaveBaseInfo(string regKey,string identityNo);

    }
}
