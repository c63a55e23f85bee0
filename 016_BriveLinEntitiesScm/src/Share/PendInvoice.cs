/*
 * A logic-free record linking an order type and order id to a decimal Remain amount.
 */
namespace BriveLin.Entities.Scm.Share
{
    public class PendInvoice
    {
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public int OrderTypeId { get; set; }
        public long OrderId { get; set; }
        public decimal Remain { get; set; }
    }
}
