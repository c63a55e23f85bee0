using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Read-only ledger queries and saved report storage; each query takes its own input dto so
    /// filters stay typed per report kind.
    /// </summary>
    public interface IAnalyseDAL
    {
        /// <summary>
        /// Aggregated statistics for the range and filters in the input.
        /// </summary>
        GetStatisticsOutput GetStatistics(GetStatisticsInput input);

        /// <summary>
        /// 获得需要按照明细科目查询的科目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<DetailAccountSubject> GetNeedDetailSubject(GetDetailInput input);

        /// <summary>
        /// 获得指定明细科目的明细账本
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<DetailAccount> GetDetailAccount(GetDetailInput input);

        /// <summary>
        /// 获得需要按照辅助核算查询的科目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Subject> GetNeedLedgerSubject(GetLedgerInput input);

        /// <summary>
        /// Returns ledger rows for the subjects picked by GetNeedLedgerSubject with the same input.
        /// </summary>
        List<Ledger> GetLegder(GetLedgerInput input);

        /// <summary>
        /// 获得日记账
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Journal> GetJournals(GetJournalInput input);

        /// <summary>
        /// 获得科目余额
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<SubjectRemain> GetBalance(GetBalanceInput input);

        /// <summary>
        /// 获得科目试算表
        /// </summary>
        /// <param name="period">会计期间</param>
        /// <returns></returns>
        List<Trial> GetTrialBalance(int period);

        /// <summary>
        /// 获得设置的所有报表
        /// </summary>
        /// <returns></returns>
        List<Report> GetAllReports();

        /// <summary>
        /// 获得一个报表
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
        /// 获得保存的报表
        /// </summary>
        /// <param name="input"></param>
        SavedReport GetSavedReport(GetReportInput input);

        /// <summary>
        /// 获得需要重新计算报表ID
        /// </summary>
        /// <param name="fromPeriod">开始期间</param>
        /// <param name="toPeriod">结束期间</param>
        /// <returns></returns>
        List<int> NeedReComputeReport(int fromPeriod, int toPeriod);
    }
}
