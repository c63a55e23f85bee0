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

        public void AddAccountTaxCagetory(AccountTaxCategory atc)
        {
        }

        public void BatchAddAccountTaxCagetory(List<AccountTaxCategory> acts)
        {
        }

        public void DeleteAccountTaxCagetory(AccountTaxCategory atc)
        {
        }

        public List<AccountTaxCategory> GetAccountTaxCagetory(int accountid)
        {
            return null;
        }

        public void ModifyAccountTaxCagetory(AccountTaxCategory atc)
        {
        }

        public string GetTaxName(string code)
        {
            return null;
        }
    }
}
