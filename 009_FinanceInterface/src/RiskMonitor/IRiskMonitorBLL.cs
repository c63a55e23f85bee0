/*
 * Returns a taxpayer type as an int, plus debit and credit sums for a named subject in a period.
 */
using Finance.Entities.RiskMonitor;

namespace Finance.Interface.RiskMonitor
{
    public interface IRiskMonitorBLL
    {
        int GetTaxerType();

        SubjectDebitCreditSum GetSubjectDebitCreditSum(int period, string subjectname);
    }
}
