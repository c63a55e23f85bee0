/*
 * Loads and saves a category's init data by category id through a TTaxcentreCategoryInitDataDAL
 * created in the constructor. SaveData takes the data as a plain string, while GetData returns the
 * entity.
 */
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.Entities;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TTaxcentreCategoryInitDataBLL : ITTaxcentreCategoryInitDataBLL
    {
        ITTaxcentreCategoryInitDataDAL dal;

        public TTaxcentreCategoryInitDataBLL()
        {
            dal = new TTaxcentreCategoryInitDataDAL();
        }

        public TTaxcentreCategoryInitData GetData(long categoryid)
        {
            return dal.GetData(categoryid);
        }

        public void SaveData(long categoryid, string initData)
        {
            dal.SaveData(categoryid, initData);
        }
    }
}
