using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TTaxCentreDataInitBLL : ITTaxCentreDataInitBLL
    {
        private ITTaxCentreDataInitDAL dal;

        public List<int> GetToInitList(int period)
        {
            return null;
        }

        public void SignHasInit(int period, int accountid, bool init = true)
        {
        }
    }
}
