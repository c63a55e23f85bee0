using System;

using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Inventories
{
    public class Inventory : OrderItemBase
    {
        public double LockQuantity { get; set; }
        /// <summary>
        /// Has no setter, so only a constructor of this class can assign it. Changing LockQuantity
        /// does not write to it.
        /// </summary>
        public double AvailQuantity { get; }
        public double CostPrice { get; set; }
        public DateTime LastUpdate { get; set; }
        public int Age { get; }
    }
}
