/*
 * Describes one line of an invoice, with its quantity, price, money figures and line number.
 */
namespace BriveLin.Entities.Finance.Invoices
{
    public class InvoiceDetail
    {
        public long Id { get; set; }

        public long OrderId { get; set; }

        public string Name { get; set; }

        public string Standard { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Quantity and Price are double, while Amount, TaxRate and Tax are decimal; nothing here
        /// computes Amount from them.
        /// </summary>
        public double Quantity { get; set; }

        public double Price { get; set; }

        public decimal Amount { get; set; }

        public decimal TaxRate { get; set; }

        public decimal Tax { get; set; }

        /// <summary>
        /// Computed on read: for example, Amount 50 plus Tax 6.5 gives 56.5.
        /// </summary>
        public decimal Total
        {
            get { return Amount + Tax; }
        }


        public int LineNo { get; set; }
    }

}
