using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;
using Snowflake.Net;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.DAL
{
    /// <summary>
    /// The worker field is never assigned here, so it stays null.
    /// </summary>
    public class TTaxcentreCategoryDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreCategoryDAL
    {
        IdWorker worker;

        public void GenerateInitData(BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory category) { }

        /// <summary>
        /// Always returns null for any period bounds.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate) { return null; }

        /// <summary>
        /// The code parameter defaults to empty; every call returns null.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, string code = "") { return null; }

        /// <summary>
        /// Returns null for any id, including ids that do not exist.
        /// </summary>
        public TTaxcentreCategory GetTaxCategory(long categoryId) { return null; }

        public void UpdateTaxCategory(BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory category) { }

        /// <summary>
        /// Records nothing and gives no result back.
        /// </summary>
        public void AddTaxObsoleteRecord(TTaxObsoleteRecords record) { }
    }
}
