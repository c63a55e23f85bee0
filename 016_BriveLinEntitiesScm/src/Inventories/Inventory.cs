using System;

using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Inventories
{
    public class Inventory : OrderItemBase
    {
        /// <summary>
        /// Example: Quantity 10 with LockQuantity 3 gives AvailQuantity 7; nothing clamps the
        /// result, so a LockQuantity above Quantity makes it negative.
        /// </summary>
        public double LockQuantity { get; set; }
        /// <summary>
        /// 可用数量: Quantity less LockQuantity.
        /// </summary>
        public double AvailQuantity { get { return Quantity - LockQuantity; } }
        public double CostPrice { get; set; }
        public DateTime LastUpdate { get; set; }
        public int Age { get; set; }
    }
}
