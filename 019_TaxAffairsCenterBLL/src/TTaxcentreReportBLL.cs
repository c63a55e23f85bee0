using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using Entities = BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.BLL
{
    public class TTaxcentreReportBLL : ITTaxcentreReportBLL
    {
        private ITTaxcentreReportDAL dal;

        public List<Entities.TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId)
        {
            return null;
        }

        public Entities.TTaxcentreReport GetReportByCategory(long taxCategoryId, string code)
        {
            return null;
        }

        public void UpdateReportData(Entities.TTaxcentreReport report)
        {
        }
    }
}
