/*
 * Extends an existing sale invoice list type with one extra number, incomeinvoiceid, stored in a
 * plain backing field.
 */
namespace NotesManagement.Entities.Invoice.SaleInvoice
{
    public class ListSaleToIncomeInvoice : BriveLin.Entities.DetailsList.ListSaleInvoice {

        private long incomeinvoiceidField;

        public long incomeinvoiceid {
            get {
                return this.incomeinvoiceidField;
            }
            set {
                this.incomeinvoiceidField = value;
            }
        }
    }
}
