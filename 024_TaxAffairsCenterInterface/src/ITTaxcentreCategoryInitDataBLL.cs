/*
 * Declares reading and saving a category's initial data, passed as a string and keyed by category
 * id.
 */
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.Interface
{
    public interface ITTaxcentreCategoryInitDataBLL
    {
        TTaxcentreCategoryInitData GetData(long categoryid);

        void SaveData(long categoryid, string initData);
    }
}
