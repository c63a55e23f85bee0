/*
 * Declares two parameterless list reads over sale invoice dictionaries: tax items and product
 * codes.
 */
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::System.Threading.Tasks;
using global::NotesManagement.Entities.Invoice.SaleInvs;

namespace NotesManagement.IDAL.Invoice
{
	public interface IListConstDicDAL
	{
		List<ListDicTaxItem> GetAllTaxItems();

		List<ListProductCode> GetAllProductCodes();
	}
}
