using TaxAffairsCenter.DAL;
using TaxAffairsCenter.Entities;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class TTaxcentreCategoryInitDataBLL : ITTaxcentreCategoryInitDataBLL
    {
        ITTaxcentreCategoryInitDataDAL dal;

        public TTaxcentreCategoryInitData GetData(long categoryid)
        {
            return null;
        }

        public void SaveData(long categoryid, string initData)
        {
        }
    }
}
