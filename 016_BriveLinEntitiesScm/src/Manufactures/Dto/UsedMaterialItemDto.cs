/*
 * One used-material line whose Amount is worked out on every read.
 */
namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class UsedMaterialItemDto
    {
        public long ProductId { get; set; }
        public double Quantity { get; set; }
        public double CostPrice { get; set; }
        public decimal Amount
        {
            // The double product is cast to decimal. For example, 2.5 × 4.0 gives 10, and a NaN or
            // out-of-range product throws OverflowException.
            get { return (decimal)(Quantity * CostPrice); }
        }
    }
}
