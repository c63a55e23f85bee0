using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.DAL
{
    public class TTaxcentreCategoryInitDataDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreCategoryInitDataDAL
    {

        /// <summary>
        /// Always returns null for every category id.
        /// </summary>
        public TTaxcentreCategoryInitData GetData(long categoryid) { return null; }

        /// <summary>
        /// The initData string is accepted as given and not stored.
        /// </summary>
        public void SaveData(long categoryid, string initData) { }
    }
}
