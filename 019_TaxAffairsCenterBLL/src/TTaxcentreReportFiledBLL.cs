/*
 * Reads a report's fields by report id and writes a list of field entities back. Both calls go
 * through a TTaxcentreReportFiledDAL created in the constructor, with no change to the data.
 */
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

        public TTaxcentreReportFiledBLL()
        {
            dal = new TTaxcentreReportFiledDAL();
        }

        public void UpdateFields(List<Entity.TTaxCentreReportField> fieldsInfo)
        {
            dal.UpdateFields(fieldsInfo);
        }

        public List<Entity.TTaxCentreReportField> GetFields(long reportid)
        {
            return dal.GetFields(reportid);
        }
    }
}
