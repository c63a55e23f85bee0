/*
 * Storage document header built on the shared pure base; it holds an amount, a type, an integer
 * print state, an optional voucher and its item lines.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Inventories
{
    public class Storage : OrderEntityBase.PureBase
    {
        public decimal Amount { get; set; }

        public long TypeId { get; set; }

        public int Printed { get; set; }

        public long? VoucherId { get; set; }

        public virtual ICollection<StorageItem> Items { get; set; }
    }
}
