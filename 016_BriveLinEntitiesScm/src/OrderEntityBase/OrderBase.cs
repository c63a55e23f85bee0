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
        /// Getter-only with no setter, so it keeps its default value.
        /// </summary>
        public decimal Remain { get; }
        public decimal Tax { get; set; }
    }
}
