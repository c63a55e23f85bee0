namespace BriveLin.Entities.Scm.OrderEntityBase
{
    /// <summary>
    /// Shared header for orders, holding the totals that sit alongside tax.
    /// </summary>
    public abstract class OrderBase : PureBase
    {
        /// <summary>
        /// 折前
        /// </summary>
        public decimal Amount { get; set; }

        public decimal Discount { get; set; }
        /// <summary>
        /// 折后金额: Amount less Discount, as on the order lines.
        /// </summary>
        public decimal Remain { get { return Amount - Discount; } }
        public decimal Tax { get; set; }
    }
}
