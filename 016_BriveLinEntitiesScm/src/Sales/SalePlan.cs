using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using System.Collections.Generic;
using System.Linq;

namespace BriveLin.Entities.Scm.Sales
{
    /// <summary>
    /// TaxTotal and Total sum the Items' Tax and Total, as on PurchasePlan; Freight and OtherFee
    /// stay freely settable.
    /// </summary>
    public class SalePlan : OrderBase
    {
        public long ClientId { get; set; }
        /// <summary>
        /// Quantity is a double while money fields are decimal.
        /// </summary>
        public double Quantity { get; set; }
        public decimal TaxTotal { get { return Items == null ? 0 : Items.Sum(p => p.Tax); } }
        public decimal Freight { get; set; }
        public decimal OtherFee { get; set; }
        public decimal Total { get { return Items == null ? 0 : Items.Sum(p => p.Total); } }
        public int Printed { get; set; }
        public bool IsEnded { get; set; }
        public virtual Client Client { get; set; }
        public virtual ICollection<SalePlanItem> Items { get; set; }
    }
}
