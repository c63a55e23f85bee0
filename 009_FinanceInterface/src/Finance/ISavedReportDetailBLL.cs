/*
 * Reads either one saved report cell by row and column, or all detail rows for an account, period
 * and report.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.Interface.Finance
{
    public interface ISavedReportDetailBLL
    {
        /// <summary>
        /// Here period is a string, while GetSavedReportDetails takes it as an int.
        /// </summary>
        string GetCwbbCellValue(string taxid, string bbmc, string period, int row_num, int col_num);

        List<SavedReportDetail> GetSavedReportDetails(int accountid, int period, string reportname);
    }
}
