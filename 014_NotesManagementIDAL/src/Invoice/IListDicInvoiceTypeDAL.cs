/*
 * Declares reads of invoice type entries, either unfiltered or narrowed by a catalog number.
 */
using NotesManagement.Entities.Invoice;
using System.Collections.Generic;
using NotesManagement.Entities.Invoice.SaleInvs;

namespace NotesManagement.IDAL.Invoice
{
	public interface IListDicInvoiceTypeDAL
	{
		List<ListDicInvoiceType> GetListDicInvoiceTypes();

		List<ListDicInvoiceType> GetListDicInvoiceTypes(int catalog);
	}
}
