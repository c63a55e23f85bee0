/*
 * Reads two fixed lookup lists, tax items and product codes, with no filtering arguments.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.SaleInvoice;

namespace Finance.IDAL.DetailsList
{
    public interface IListConstDicDAL
    {
        List<ListDicTaxItem> GetAllTaxItems();
        List<ListProductCode> GetAllProductCodes();
    }
}
