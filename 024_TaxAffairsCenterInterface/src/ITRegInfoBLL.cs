/*
 * Declares reading a registration key and saving it with an identity number.
 */
using NorsaLin.Entities;

namespace TaxAffairsCenter.Interface
{
    public interface ITRegInfoBLL
    {
        string GetRegKey();
        void SaveBaseInfo(string regKey, string identityNo);
    }
}
