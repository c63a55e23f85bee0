/*
 * Holds one detail row of tax item, goods name, quantity, amounts and tax rate, all as strings, so
 * values need parsing before arithmetic.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    public class InvoiceQueryDspDetails
    {
        public string TaxItem { get; set; }

        public string GoodsName { get; set; }

        public string Quantity { get; set; }

        public string Amount { get; set; }

        public string TaxRate { get; set; }

        public string TaxAmount { get; set; }

        public string AmountWithTax { get; set; }
    }
}
