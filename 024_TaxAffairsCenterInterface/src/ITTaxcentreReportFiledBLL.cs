/*
 * Declares reading a report's fields by report id and updating a list of fields in one call.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    public interface ITTaxcentreReportFiledBLL
    {
        void UpdateFields(List<TTaxCentreReportField> fieldsInfo);

        List<TTaxCentreReportField> GetFields(long reportid);
    }
}
