using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// Ties one product in one stock to a batch, its production and expiry dates, three quantities
    /// and an amount, with a collection of AssembleItem rows under it.
    /// </summary>
    public class Assemble : PureBase
    {
        public long StockId { get; set; }
        public long ProductId { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Both dates are nullable, so a record may carry no production or expiry date at all.
        /// </summary>
        public DateTime? ProductDate { get; set; }
        public DateTime? ExpiredDate { get; set; }
        public string Reserver1 { get; set; }
        public string Reserver2 { get; set; }
        public string Reserver3 { get; set; }
        public string Reserver4 { get; set; }
        public double Quantity { get; set; }
        public double Quantity2 { get; set; }
        public double Quantity3 { get; set; }
        public decimal Amount { get; set; }
        public int Printed { get; set; }

        public long? VoucherId { get; set; }

        public virtual Product Product { get; set; }
        public virtual Stock Stock { get; set; }
        /// <summary>
        /// No constructor here fills Items, so it stays null until something assigns it.
        /// </summary>
        public virtual ICollection<AssembleItem> Items { get; set; }
    }
}
