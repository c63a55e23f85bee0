/*
 * Declares two reads of the invoice type list: one without arguments and an overload narrowed by
 * an integer catalog.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invoice.SaleInvs;

namespace NotesManagement.Interface.Invoice
{
    public interface IListDicInvoiceTypeBLL
    {
        List<ListDicInvoiceType> GetListDicInvoiceTypes();
        List<ListDicInvoiceType> GetListDicInvoiceTypes(int catalog);
    }
}
