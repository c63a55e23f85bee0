/*
 * Describes one order line's item, its quantities in up to three units and its money fields. Unit
 * prices and the cascading totals are computed on each read from the stored values, so they always
 * match them.
 */
namespace BriveLin.Entities.Scm.Analysis
{
    public class OrderItemBriefDto
    {
        public string Code { get; set; }

        public string Name { get; set; }
        public string Nick { get; set; }
        public string Standard { get; set; }
        public string Style { get; set; }
        public string Origin { get; set; }
        public string Brand { get; set; }
        public string BarCode { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }

        public string Unit { get; set; }
        public string Unit2 { get; set; }
        public string Unit3 { get; set; }
        public string Package { get; set; }

        public double Quantity { get; set; }
        public double Price
        {
            // Amount is converted from decimal to double before dividing. A zero quantity returns
            // 0 rather than dividing by zero. For example, Amount 100 over Quantity 4 gives 25.
            get { return Quantity != 0 ? (double)Amount / Quantity : 0; }
        }

        public double Quantity2 { get; set; }
        public double Price2
        {
            // Divides the same Amount by the second unit's quantity, giving the line's amount per
            // that unit.
            get { return Quantity2 != 0 ? (double)Amount / Quantity2 : 0; }
        }

        public double Quantity3 { get; set; }
        public double Price3
        {
            get { return Quantity3 != 0 ? (double)Amount / Quantity3 : 0; }
        }

        public decimal Amount { get; set; }
        public decimal Discount { get; set; }
        public decimal Remain
        {
            get { return Amount - Discount; }
        }

        public decimal Tax { get; set; }
        public decimal TaxTotal
        {
            get { return Remain + Tax; }
        }

        public decimal Freight { get; set; }
        public decimal OtherFee { get; set; }
        public decimal Total
        {
            // Each step builds on the one before: Amount 100, Discount 10, Tax 9, Freight 5 and
            // OtherFee 1 give Remain 90, TaxTotal 99 and Total 105.
            get { return TaxTotal + Freight + OtherFee; }
        }
    }
}
