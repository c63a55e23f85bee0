using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    public class TAccountTaxCategoryDAL : BriveLin.Global.BaseClassDAL, ITAccountTaxCategoryDAL
    {

        /// <summary>
        /// Adds nothing and returns nothing, so a duplicate category raises no error.
        /// </summary>
        public void AddAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc){}

        /// <summary>
        /// An empty or null list is accepted the same as a filled one, since the body is empty.
        /// </summary>
        public void BatchAddAccountTaxCagetory(List<BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory> acts){}

        /// <summary>
        /// No row is removed, and a missing category is not reported.
        /// </summary>
        public void DeleteAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc) { }
             

        /// <summary>
        /// Always returns null rather than an empty list; check for null before use.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory> GetAccountTaxCagetory(int accountid) { return null; }

        public void ModifyAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc){}

        /// <summary>
        /// Always returns null, so an unknown code and a known code cannot be told apart.
        /// </summary>
        public string GetTaxName(string code) { return null; }
    }
}
