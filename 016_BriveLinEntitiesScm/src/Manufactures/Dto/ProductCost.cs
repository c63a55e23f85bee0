/*
 * Pairs a product with a cost price, optionally tied to an order.
 */
namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class ProductCost
    {
        public long? OrderId { get; set; }
        
        public long ProductId { get; set; }
        
        public double CostPrice { get; set; }
    }
}
