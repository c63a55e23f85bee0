/*
 * Manages an account's tax categories by forwarding each call to a TAccountTaxCategoryDAL created
 * in the constructor: single add, batch add, delete, modify, per-account listing and a lookup of a
 * tax name by code. Nothing is checked or transformed here, so what happens on null or empty input
 * is decided by the data layer.
 */
using BriveLin.Entities.TaxAffairsCenter;
using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TAccountTaxCategoryBLL : ITAccountTaxCategoryBLL
    {
        private ITAccountTaxCategoryDAL dal;

        public TAccountTaxCategoryBLL()
        {
            dal = new TAccountTaxCategoryDAL();
        }

        public void AddAccountTaxCagetory(AccountTaxCategory atc)
        {
            dal.AddAccountTaxCagetory(atc);
        }

        /// <summary>
        /// The whole list goes to the data layer in one call.
        /// </summary>
        public void BatchAddAccountTaxCagetory(List<AccountTaxCategory> acts)
        {
            dal.BatchAddAccountTaxCagetory(acts);
        }

        public void DeleteAccountTaxCagetory(AccountTaxCategory atc)
        {
            dal.DeleteAccountTaxCagetory(atc);
        }

        public List<AccountTaxCategory> GetAccountTaxCagetory(int accountid)
        {
            return dal.GetAccountTaxCagetory(accountid);
        }

        public void ModifyAccountTaxCagetory(AccountTaxCategory atc)
        {
            dal.ModifyAccountTaxCagetory(atc);
        }

        public string GetTaxName(string code)
        {
            return dal.GetTaxName(code);
        }
    }
}
