using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    public class TTaxcentreReportFiledDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreReportFiledDAL
    {
        /// <summary>
        /// Returns null, not an empty list, for every report id.
        /// </summary>
        public List<TTaxCentreReportField> GetFields(long reportid) { return null; }
        public void UpdateFields(List<TTaxCentreReportField> fieldsInfo) { }
    }
}
