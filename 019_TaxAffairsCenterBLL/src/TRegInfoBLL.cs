using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TRegInfoBLL : ITRegInfoBLL
    {
        readonly ITRegInfoDAL dal;

        public string GetRegKey()
        {
            return null;
        }

        public void SaveBaseInfo(string regKey, string identityNo)
        {
        }
    }
}
