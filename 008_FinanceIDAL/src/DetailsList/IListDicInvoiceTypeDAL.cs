/*
 * Reads invoice type dictionary entries, either all of them or only those in one catalog passed as
 * an int.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.SaleInvoice;

namespace Finance.IDAL.DetailsList
{
    public interface IListDicInvoiceTypeDAL
    {
        List<ListDicInvoiceType> GetListDicInvoiceTypes();
        List<ListDicInvoiceType> GetListDicInvoiceTypes(int catalog);
    }
}
