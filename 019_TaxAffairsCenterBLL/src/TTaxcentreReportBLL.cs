/*
 * Lists a tax category's reports, fetches one report by category id and code, and saves report
 * data. Each call is forwarded unchanged to a TTaxcentreReportDAL built in the constructor.
 */
using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    using Entities = BriveLin.Entities.TaxAffairsCenter;
    public class TTaxcentreReportBLL : ITTaxcentreReportBLL
    {
        private ITTaxcentreReportDAL dal;

        public TTaxcentreReportBLL()
        {
            dal = new TTaxcentreReportDAL();
        }

        public List<Entities.TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId)
        {
            return dal.GetReportsByTaxCategory(taxCategoryId);
        }

        /// <summary>
        /// Returns the data layer's single result for the category id and code pair.
        /// </summary>
        public Entities.TTaxcentreReport GetReportByCategory(long taxCategoryId, string code)
        {
            return dal.GetReportByCategory(taxCategoryId, code);
        }

        public void UpdateReportData(Entities.TTaxcentreReport report)
        {
            dal.UpdateReportData(report);
        }
    }
}
