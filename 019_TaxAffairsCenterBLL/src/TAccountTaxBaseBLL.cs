using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using TaxAffairsCenter.DAL;

namespace TaxAffairsCenter.BLL
{
    public class TAccountTaxBaseBLL : ITAccountTaxBaseBLL
    {
        private ITAccountTaxBaseDAL dal;

        public AccountTaxBase GetAccountTaxBase(int accountid)
        {
            return null;
        }

        public void UpdateAccountTaxBase(AccountTaxBase baseSettings)
        {
        }

        public void UpdateDjxh(int accountid, string djxh)
        {
        }
    }
}
