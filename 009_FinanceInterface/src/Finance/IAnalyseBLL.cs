using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger.Dto;
using BriveLin.Entities.Finance.Ledger;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace Finance.Interface.Finance
{
    /// <summary>
    /// Ledger analysis and financial reports.
    /// </summary>
    public interface IAnalyseBLL
    {
        /// <summary>
        /// 获取汇总表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        GetStatisticsOutput GetStatistics(GetStatisticsInput input);

        /// <summary>
        /// 获取需要输出明细账的科目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<DetailAccountSubject> GetNeedDetailSubject(GetDetailInput input);

        /// <summary>
        /// 获取明细账
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<DetailAccount> GetDetailAccount(GetDetailInput input);

        /// <summary>
        /// 获取需要输出分户账的科目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Subject> GetNeedLedgerSubject(GetLedgerInput input);

        /// <summary>
        /// 获取分户账
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Ledger> GetLegder(GetLedgerInput input);

        /// <summary>
        /// 获取余额表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<SubjectRemain> GetBalance(GetBalanceInput input);

        /// <summary>
        /// 获取日记账
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Journal> GetJournals(GetJournalInput input);

        /// <summary>
        /// 获取试算平衡表
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        List<Trial> GetTrialBalance(int period);

        /// <summary>
        /// 获取全部系统报表
        /// </summary>
        /// <returns></returns>
        List<Report> GetAllReports();

        /// <summary>
        /// 获取报表
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Report GetReport(long Id);

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <param name="report"></param>
        void SaveReport(SavedReport report);

        /// <summary>
        /// 获取已保存的报表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        SavedReport GetSavedReport(GetReportInput input);


    #region 重新计算报表
        /// <summary>
        /// Returns the periods from fromPeriod to toPeriod whose saved reports need recomputing.
        /// </summary>
        List<int> NeedReComputeReport(int fromPeriod, int toPeriod);
    #endregion

    }
}
