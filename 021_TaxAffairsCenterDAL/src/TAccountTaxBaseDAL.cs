using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    public class TAccountTaxBaseDAL : BriveLin.Global.BaseClassDAL, ITAccountTaxBaseDAL
    {
        /// <summary>
        /// Always returns null for every account id.
        /// </summary>
        public AccountTaxBase GetAccountTaxBase(int accountid) { return null; }

        public void UpdateAccountTaxBase(AccountTaxBase baseSettings) { }

        /// <summary>
        /// Takes the account id and the new djxh value; nothing is written and no result is
        /// returned.
        /// </summary>
        public void UpdateDjxh(int accountid, string djxh) {}
    }
}
