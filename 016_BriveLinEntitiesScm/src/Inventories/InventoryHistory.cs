using BriveLin.Entities.Scm.OrderEntityBase;

using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// One stock-history row per stock, with opening, incoming, outgoing and remaining figures.
    /// Quantities and prices are double while costs are decimal, so arithmetic mixing them needs an
    /// explicit conversion.
    /// </summary>
    public class InventoryHistory : PureItemBase
    {
        public long StockId { get; set; }
        public double InitQuantity { get; set; }
        /// <summary>
        /// Has no setter, so only a constructor of this class can assign it. Callers can read it
        /// but never write it.
        /// </summary>
        public double InitPrice { get; }
        public decimal InitCost { get; set; }
        public double InitReserverN1 { get; set; }
        public double InitReserverN2 { get; set; }
        public double InitReserverN3 { get; set; }
        public double InitReserverN4 { get; set; }

        public double QuantityInput { get; set; }
        public double PriceInput { get; }
        public decimal CostInput { get; set; }
        public double ReserverN1Input { get; set; }
        public double ReserverN2Input { get; set; }
        public double ReserverN3Input { get; set; }
        public double ReserverN4Input { get; set; }

        public double QuantityOutput { get; set; }
        public double PriceOutput { get; }
        public decimal CostOutput { get; set; }
        public double ReserverN1Output { get; set; }
        public double ReserverN2Output { get; set; }
        public double ReserverN3Output { get; set; }
        public double ReserverN4Output { get; set; }

        /// <summary>
        /// All Remain* members have no setter, so they cannot be assigned from outside the class.
        /// </summary>
        public double RemainQuantity { get; }
        public double RemainPrice { get; }
        public decimal RemainCost { get; }
        public double RemainReserverN1 { get; }
        public double RemainReserverN2 { get; }
        public double RemainReserverN3 { get; }
        public double RemainReserverN4 { get; }

        public virtual Stock Stock { get; set; }
    }
}
