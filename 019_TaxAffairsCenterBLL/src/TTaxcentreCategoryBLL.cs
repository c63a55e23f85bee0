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

        public List<Entity.TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate)
        {
            return null;
        }

        public List<Entity.TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, string code = "")
        {
            return null;
        }

        public Entity.TTaxcentreCategory GetTaxCategory(long categoryId)
        {
            return null;
        }

        public void GenerateInitData(Entity.TTaxcentreCategory category)
        {
        }

        public void UpdateTaxCategory(Entity.TTaxcentreCategory category)
        {
        }

        public void AddTaxObsoleteRecord(TTaxObsoleteRecords record)
        {
        }
    }
}
