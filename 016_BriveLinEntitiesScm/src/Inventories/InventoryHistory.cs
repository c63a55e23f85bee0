using BriveLin.Entities.Scm.OrderEntityBase;

using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// Holds one item's figures for a stock as an opening balance, an input total and an output
    /// total; every price and Remain* member is computed, so only quantities, costs and ReserverN
    /// figures are settable.
    /// </summary>
    public class InventoryHistory : PureItemBase
    {
        public long StockId { get; set; }
        public double InitQuantity { get; set; }
        /// <summary>
        /// Each price is its cost over its quantity, 0 for a zero quantity.
        /// </summary>
        public double InitPrice { get { return InitQuantity != 0 ? (double)InitCost / InitQuantity : 0; } }
        /// <summary>
        /// Costs are decimal while quantities are double, so each price casts the cost to double
        /// before dividing.
        /// </summary>
        public decimal InitCost { get; set; }
        public double InitReserverN1 { get; set; }
        public double InitReserverN2 { get; set; }
        public double InitReserverN3 { get; set; }
        public double InitReserverN4 { get; set; }

        public double QuantityInput { get; set; }
        /// <summary>
        /// Example: CostInput 25 over QuantityInput 4 gives PriceInput 6.25; a zero quantity
        /// returns 0 instead of dividing by zero.
        /// </summary>
        public double PriceInput { get { return QuantityInput != 0 ? (double)CostInput / QuantityInput : 0; } }
        public decimal CostInput { get; set; }
        public double ReserverN1Input { get; set; }
        public double ReserverN2Input { get; set; }
        public double ReserverN3Input { get; set; }
        public double ReserverN4Input { get; set; }

        public double QuantityOutput { get; set; }
        public double PriceOutput { get { return QuantityOutput != 0 ? (double)CostOutput / QuantityOutput : 0; } }
        public decimal CostOutput { get; set; }
        public double ReserverN1Output { get; set; }
        public double ReserverN2Output { get; set; }
        public double ReserverN3Output { get; set; }
        public double ReserverN4Output { get; set; }

        /// <summary>
        /// Each Remain* member is opening plus input less output; they have no setters.
        /// </summary>
        public double RemainQuantity { get { return InitQuantity + QuantityInput - QuantityOutput; } }
        /// <summary>
        /// Divides remaining cost by remaining quantity rather than averaging the other prices: 10
        /// opening units costing 100, plus 5 in costing 60, less 3 out costing 30, gives 12 units,
        /// cost 130, price about 10.83.
        /// </summary>
        public double RemainPrice { get { return RemainQuantity != 0 ? (double)RemainCost / RemainQuantity : 0; } }
        /// <summary>
        /// The sum stays in decimal, so costs add exactly before RemainPrice converts them to
        /// double.
        /// </summary>
        public decimal RemainCost { get { return InitCost + CostInput - CostOutput; } }
        public double RemainReserverN1 { get { return InitReserverN1 + ReserverN1Input - ReserverN1Output; } }
        public double RemainReserverN2 { get { return InitReserverN2 + ReserverN2Input - ReserverN2Output; } }
        public double RemainReserverN3 { get { return InitReserverN3 + ReserverN3Input - ReserverN3Output; } }
        public double RemainReserverN4 { get { return InitReserverN4 + ReserverN4Input - ReserverN4Output; } }

        public virtual Stock Stock { get; set; }
    }
}
