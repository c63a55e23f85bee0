/*
 * GetToInitList hands back the data layer's int list for a period, and SignHasInit forwards a
 * period, an account id and a flag. Both go through a TTaxCentreDataInitDAL created in the
 * constructor.
 */
using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TTaxCentreDataInitBLL : ITTaxCentreDataInitBLL
    {
        private ITTaxCentreDataInitDAL dal;

        public TTaxCentreDataInitBLL()
        {
            dal = new TTaxCentreDataInitDAL();
        }

        public List<int> GetToInitList(int period)
        {
            return dal.GetToInitList(period);
        }

        /// <summary>
        /// Callers that omit init send true.
        /// </summary>
        public void SignHasInit(int period, int accountid, bool init = true)
        {
            dal.SignHasInit(period, accountid, init);
        }
    }
}
