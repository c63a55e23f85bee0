using System;
using System.Collections.Generic;
using NorsaLin.Entities;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// Data access for per-period tax categories of client accounts.
    /// </summary>
    public interface ITTaxcentreCategoryDAL
    {
        /// <summary>
        /// 获取当前报表期的所有税种
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        List<TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate);

        /// <summary>
        /// 获取当前报表期单个客户的税种
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="enddate"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        List<TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, String code = "");

        /// <summary>
        /// 获取税种
        /// </summary>
        /// <param name="categoryId"></param>
        /// <returns></returns>
        TTaxcentreCategory GetTaxCategory(long categoryId);


        /// <summary>
        /// 生成税种数据初始化数据
        /// </summary>
        /// <param name="category"></param>
        void GenerateInitData(TTaxcentreCategory category);


        /// <summary>
        /// Writes the changed category back to storage.
        /// </summary>
        void UpdateTaxCategory(TTaxcentreCategory category);

        /// <summary>
        /// Stores a record of a category being made obsolete.
        /// </summary>
        void AddTaxObsoleteRecord(TaxAffairsCenter.Entities.TTaxObsoleteRecords record);
    }
}
