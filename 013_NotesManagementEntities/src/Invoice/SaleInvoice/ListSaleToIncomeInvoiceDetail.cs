/*
 * Adds an incomeinvoiceid to a sale invoice line and inherits every ListSaleInvoiceDetail
 * property, including its virtual ones, unchanged.
 */
namespace NotesManagement.Entities.Invoice.SaleInvoice
{
    public class ListSaleToIncomeInvoiceDetail : NotesManagement.Entities.Invocie.SaleInvs.ListSaleInvoiceDetail
    {
        
        /// <summary>
        /// Defaults to 0 until it is set.
        /// </summary>
        private long incomeinvoiceidField;

        public long incomeinvoiceid
        {
            get
            {
                return this.incomeinvoiceidField;
            }
            set
            {
                this.incomeinvoiceidField = value;
            }
        }
    }
}
