using System;
using NorsaLin.Entities;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 税中心：期初数据
    /// </summary>
    public interface ITTaxcentreCategoryInitDataDAL
    {
        /// <summary>
        /// 获取期初数据
        /// </summary>
        /// <param name="categoryid"></param>
        /// <returns></returns>
        TTaxcentreCategoryInitData GetData(long categoryid);

        /// <summary>
        /// 保存期初数据
        /// </summary>
        /// <param name="categoryid"></param>
        /// <param name="initData"></param>
        void SaveData(long categoryid, String initData);
    }
}
