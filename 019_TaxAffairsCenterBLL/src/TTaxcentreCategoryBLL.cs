/*
 * Reads and changes tax-centre categories through a TTaxcentreCategoryDAL created in the
 * constructor. It lists categories by date range or by account and end date, fetches one by id,
 * updates one, generates init data and adds obsolete records. Every method forwards its arguments
 * unchanged and returns whatever the data layer returns.
 */
using System;
using System.Collections.Generic;
using TaxAffairsCenter.IDAL;
using Entity = BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.Interface;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.BLL
{
    public class TTaxcentreCategoryBLL : ITTaxcentreCategoryBLL
    {
        private ITTaxcentreCategoryDAL dal;

        public TTaxcentreCategoryBLL()
        {
            dal = new TTaxcentreCategoryDAL();
        }

        public List<Entity.TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate)
        {
            return dal.GetCurrentPeriodAllTaxCategories(startDate, endDate);
        }

        /// <summary>
        /// An omitted code is sent as an empty string rather than null.
        /// </summary>
        public List<Entity.TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, string code = "")
        {
            return dal.GetCurrentPeriodTaxCagetories(accountid, enddate, code);
        }

        public Entity.TTaxcentreCategory GetTaxCategory(long categoryId)
        {
            return dal.GetTaxCategory(categoryId);
        }

        /// <summary>
        /// Takes only the category object; the data layer decides what init data to produce from
        /// it.
        /// </summary>
        public void GenerateInitData(Entity.TTaxcentreCategory category)
        {
            dal.GenerateInitData(category);
        }

        public void UpdateTaxCategory(Entity.TTaxcentreCategory category)
        {
            dal.UpdateTaxCategory(category);
        }

        public void AddTaxObsoleteRecord(TTaxObsoleteRecords record)
        {
            dal.AddTaxObsoleteRecord(record);
        }
    }
}
