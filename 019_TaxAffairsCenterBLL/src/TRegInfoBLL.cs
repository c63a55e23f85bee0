/*
 * Reads a registration key, and saves a key together with an identity number, each through a
 * TRegInfoDAL created in the constructor. Values are passed and returned unchanged.
 */
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TRegInfoBLL : ITRegInfoBLL
    {
        readonly ITRegInfoDAL dal;

        public TRegInfoBLL()
        {
            dal = new TRegInfoDAL();
        }

        public string GetRegKey()
        {
            return dal.GetRegKey();
        }

        public void SaveBaseInfo(string regKey, string identityNo)
        {
            dal.SaveBaseInfo(regKey, identityNo);
        }
    }
}
