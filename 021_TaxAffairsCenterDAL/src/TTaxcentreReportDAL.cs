using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    public class TTaxcentreReportDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreReportDAL
    {
        /// <summary>
        /// Always returns null for any category id.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId) { return null; }

        /// <summary>
        /// Returns null for every code, the same as no match.
        /// </summary>
        public TTaxcentreReport GetReportByCategory(long taxCategoryId, string code) { return null; }
        public void UpdateReportData(BriveLin.Entities.TaxAffairsCenter.TTaxcentreReport report) { }
    }
}
