using BriveLin.Entities.Finance.Ledger;
using System.Collections.Generic;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Cell values of saved financial reports.
    /// </summary>
    public interface ISavedReportDetailDAL
    {
        /// <summary>
        /// 获取财务报表单元格的值
        /// </summary>
        /// <param name="taxid">税号</param>
        /// <param name="bbmc">报表名称</param>
        /// <param name="period">会计期间</param>
        /// <param name="row_num">行</param>
        /// <param name="col_num">列</param>
        /// <returns></returns>
        string GetCwbbCellValue(string taxid, string bbmc, string period, int row_num, int col_num);
        /// <summary>
        /// Returns every cell of one saved report for one account and period; here the period is an
        /// int while GetCwbbCellValue takes it as a string.
        /// </summary>
        List<SavedReportDetail> GetSavedReportDetails(int accountid, int period, string reportname);
    }
}
