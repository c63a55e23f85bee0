using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Read-only layout of the standard reports, keyed by standard id and report name.
    /// </summary>
    public interface ITplReportDAL
    {
        /// <summary>
        /// 获得标准报表的配置
        /// </summary>
        /// <param name="standardId"></param>
        /// <param name="reportName">报表名称</param>
        /// <returns></returns>
        List<TplReportDetail> GetReportDetails(int standardId, string reportName);
    }
}
