using System.Collections.Generic;
using BriveLin.Entities.DetailsList.SaleInvoice;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// 静态参数
    /// </summary>
    public interface IListConstDicBLL
    {
        /// <summary>
        /// 获取税目
        /// </summary>
        /// <returns></returns>
        List<ListDicTaxItem> GetAllTaxItems();

        /// <summary>
        /// 获取商品编码表
        /// </summary>
        /// <returns></returns>
        List<ListProductCode> GetAllProductCodes();
    }
}
