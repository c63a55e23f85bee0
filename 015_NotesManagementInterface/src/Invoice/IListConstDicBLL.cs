/*
 * Declares parameterless reads of the tax item list and the product code list.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invoice.SaleInvs;

namespace NotesManagement.Interface.Invoice
{
    public interface IListConstDicBLL
    {
        /// <summary>
        /// 获取全部税目
        /// </summary>
        /// <returns></returns>
        List<ListDicTaxItem> GetAllTaxItems();

        List<ListProductCode> GetAllProductCodes();
    }
}
