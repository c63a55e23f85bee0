/*
 * Reads and updates an account's tax base settings through a TAccountTaxBaseDAL created in the
 * constructor. UpdateDjxh passes only an account id and a djxh string, while UpdateAccountTaxBase
 * passes the whole settings object.
 */
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using TaxAffairsCenter.DAL;

namespace TaxAffairsCenter.BLL
{
    public class TAccountTaxBaseBLL : ITAccountTaxBaseBLL
    {
        private ITAccountTaxBaseDAL dal;

        public TAccountTaxBaseBLL()
        {
            dal = new TAccountTaxBaseDAL();
        }

        public AccountTaxBase GetAccountTaxBase(int accountid)
        {
            return dal.GetAccountTaxBase(accountid);
        }

        public void UpdateAccountTaxBase(AccountTaxBase baseSettings)
        {
            dal.UpdateAccountTaxBase(baseSettings);
        }

        public void UpdateDjxh(int accountid, string djxh)
        {
            dal.UpdateDjxh(accountid, djxh);
        }
    }
}
