using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using Entity = BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.BLL
{
    public class TTaxcentreReportFiledBLL : ITTaxcentreReportFiledBLL
    {
        private ITTaxcentreReportFiledDAL dal;

        public void UpdateFields(List<Entity.TTaxCentreReportField> fieldsInfo)
        {
        }

        public List<Entity.TTaxCentreReportField> GetFields(long reportid)
        {
            return null;
        }
    }
}
