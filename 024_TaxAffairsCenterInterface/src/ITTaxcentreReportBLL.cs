/*
 * Declares reading a tax category's reports, either all of them or one chosen by code, and writing
 * back a report's data.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    public interface ITTaxcentreReportBLL
    {
        List<TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId);

        TTaxcentreReport GetReportByCategory(long taxCategoryId, string code);

        void UpdateReportData(TTaxcentreReport report);
    }
}
