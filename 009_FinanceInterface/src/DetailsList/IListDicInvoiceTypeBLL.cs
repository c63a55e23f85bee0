/*
 * Declares lookups of invoice type dictionary entries, returning either all of them or only those
 * in one integer catalog, through two overloads of GetListDicInvoiceTypes.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.SaleInvoice;

namespace Finance.Interface.DetailsList
{
    public interface IListDicInvoiceTypeBLL
    {
       /// <summary>
       /// 获取全部发票种类
       /// </summary>
       /// <returns></returns>
        List<ListDicInvoiceType> GetListDicInvoiceTypes();

        /// <summary>
        /// 根据分类获取发票类型表
        /// </summary>
        /// <param name="catalog"></param>
        /// <returns></returns>
        List<ListDicInvoiceType> GetListDicInvoiceTypes(int catalog);
        
    }
}
