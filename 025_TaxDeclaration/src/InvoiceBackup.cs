/*
 * Stores invoice values as ten strings, split by goods or service and by special or ordinary
 * invoice.
 */
namespace Tax.Declaration
{
    public class InvoiceBackup
    {
        public string GoodsSpecialInvoice3 { get; set; }
        public string ServiceSpecialInvoice3 { get; set; }
        /// <summary>
        /// Suffix 5 appears only on the service variants; goods variants have just 3 and 0.
        /// </summary>
        public string ServiceSpecialInvoice5 { get; set; }
        public string GoodsOrdinaryInvoice3 { get; set; }
        public string ServiceOrdinaryInvoice3 { get; set; }
        public string ServiceOrdinaryInvoice5 { get; set; }

        public string GoodsSpecialInvoice0 { get; set; }
        public string ServiceSpecialInvoice0 { get; set; }
        public string GoodsOrdinaryInvoice0 { get; set; }
        public string ServiceOrdinaryInvoice0 { get; set; }
    }
}
