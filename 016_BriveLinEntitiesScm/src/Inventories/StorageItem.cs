/*
 * Storage document line that adds an order reference, a gift flag, a memo and a line number.
 */
namespace BriveLin.Entities.Scm.Inventories
{
    public class StorageItem : OrderEntityBase.OrderItemBase
    {
        public long OrderId { get; set; }

        public bool IsGift { get; set; }

        public string Memo { get; set; }

        public int LineNo { get; set; }
    }
}
