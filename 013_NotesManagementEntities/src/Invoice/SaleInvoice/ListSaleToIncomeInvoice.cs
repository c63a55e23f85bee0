namespace NotesManagement.Entities.Invoice.SaleInvoice
{
    /// <summary>
    /// Sales invoice linked to an income invoice by adding one id to the base invoice record.
    /// </summary>
    public class ListSaleToIncomeInvoice : NotesManagement.Entities.Invocie.SaleInvs.ListSaleInvoice {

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
