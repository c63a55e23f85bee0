using Finance.Entities.RiskMonitor;

namespace Finance.IDAL.RiskMonitor
{
    /// <summary>
    /// Reads the voucher figures and taxpayer data that the tax-risk checks need.
    /// </summary>
    public interface IRiskMonitorDAL
    {
        /// <summary>
        ///根据当前会计期和传入的科目名从凭证中取值 
        /// </summary>
        /// <param name="period"></param>
        /// <param name="subjectname"></param>
        /// <returns></returns>
        SubjectDebitCreditSum GetSubjectDebitCreditSum(int period,string subjectname);

        /// <summary>
        /// 获取纳税人类型
        /// </summary>
        /// <returns></returns>
        int GetTaxerType();

    }
}
