/*
 * Outbound document line that inherits shared item fields and adds a gift flag, cost price, memo
 * and line number.
 */
namespace BriveLin.Entities.Scm.Inventories
{
    public class OutboundItem : OrderEntityBase.OrderItemBase
    {
        public long OrderId { get; set; }

        public bool IsGift { get; set; }

        public double CostPrice { get; set; }

        public string Memo { get; set; }

        public int LineNo { get; set; }
    }
}
