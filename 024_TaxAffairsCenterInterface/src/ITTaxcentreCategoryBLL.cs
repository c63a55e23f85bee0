/*
 * Declares access to per-period tax categories: listing every category due in a date range, or one
 * account's categories for a period end date, then fetching one by id, generating its initial
 * data, updating it and adding obsolete records.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.Interface
{
    public interface ITTaxcentreCategoryBLL
    {
        /// <summary>
        /// 获取系统内当前时间区间需要申报的所有税种（用于归纳查询）
        /// </summary>
        /// <returns>需要申报的税种列表</returns>
        List<TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate);

        /// <summary>
        /// 获取当前申报周期的税种列表（每个周期实际上都会产生一个对应的税种列表）
        /// </summary>
        /// <param name="accountid">账套Id</param>
        /// <param name="enddate">申报周期结束日期</param>
        /// <param name="code"></param>
        /// <returns>税种列表</returns>
        List<TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, string code = "");

        /// <summary>
        /// Categories are keyed by a long id, the same type of key that the report and init-data
        /// interfaces take.
        /// </summary>
        TTaxcentreCategory GetTaxCategory(long categoryId);

        /// <summary>
        /// Takes the category object rather than its id; ITTaxcentreCategoryInitDataBLL reads and
        /// saves init data by category id.
        /// </summary>
        void GenerateInitData(TTaxcentreCategory category);

        /// <summary>
        /// Writes back a category that the caller has already loaded or changed.
        /// </summary>
        void UpdateTaxCategory(TTaxcentreCategory category);

        /// <summary>
        /// 添加作废记录
        /// </summary>
        /// <param name="record">记录</param>
        void AddTaxObsoleteRecord(TTaxObsoleteRecords record);
    }
}
