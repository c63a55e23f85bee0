/*
 * Declares batch-operation reads for one declaration period: declaration status rows and the tax
 * categories of an account for that period.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface.BatchOperation
{
    public interface IBatchDeclareBLL
    {
        #region 获取申报状态

        /// <summary>
        /// accountid defaults to null, so callers may pass only the period.
        /// </summary>
        List<DeclareStatusDataDto> GetDeclareStatusData(int period, int? accountid = null);

        #endregion 获取申报状态

        #region 获取申报信息（批量操作）

        [Obsolete("用TaxCentreBasicDataHelper.InitTaxCategoryList代替")]
        List<TTaxcentreCategory> GetPeriodCategories(int period, int accountid);
        #endregion 获取申报信息（批量操作）
    }
}
