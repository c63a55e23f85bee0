/*
 * Returns the template report detail rows for a standard id and a report name.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.Interface.Finance
{
    public interface ITplReportBLL
    {
        List<TplReportDetail> GetReportDetails(int standardId, string reportName);
    }
}
