/*
 * Read-only data access contract for batch declaration: declaration status rows for a period, and
 * one account's tax categories for a period.
 */
using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL.BatchOperation
{
    /// <summary>
    /// 批量申报相关数据访问
    /// </summary>
    public interface IBatchDeclareDAL
    {
        /// <summary>
        /// accountid is optional and defaults to null, so callers may pass only the period.
        /// </summary>
        List<DeclareStatusDataDto> GetDeclareStatusData(int period, int? accountid = null);
        List<TTaxcentreCategory> GetPeriodCategories(int period, int accountid);
    }
}
