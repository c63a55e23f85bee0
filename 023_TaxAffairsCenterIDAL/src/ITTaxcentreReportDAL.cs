using System;
using System.Collections.Generic;
using NorsaLin.Entities;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// Data access for the return forms that belong to a tax category.
    /// </summary>
    public interface ITTaxcentreReportDAL
    {
        /// <summary>
        /// 获取表格数据
        /// </summary>
        /// <param name="taxCategoryId"></param>
        /// <returns></returns>
        List<TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId);

        /// <summary>
        /// 获取对应税种报表
        /// </summary>
        /// <param name="taxCategoryId"></param>
        /// <returns></returns>
        TTaxcentreReport GetReportByCategory(long taxCategoryId, String code);

        /// <summary>
        /// 更新报表数据
        /// </summary>
        /// <param name="report"></param>
        void UpdateReportData(TTaxcentreReport report);
        
    }
}
