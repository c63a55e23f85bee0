using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Sales
{
    /// <summary>
    /// TaxTotal and Total have private setters, so only SalePlan code can change them, while
    /// Freight and OtherFee stay freely settable.
    /// </summary>
    public class SalePlan : OrderBase
    {
        public long ClientId { get; set; }
        /// <summary>
        /// Quantity is a double while money fields are decimal.
        /// </summary>
        public double Quantity { get; set; }
        public decimal TaxTotal { get; private set; }
        public decimal Freight { get; set; }
        public decimal OtherFee { get; set; }
        public decimal Total { get; private set; }
        public int Printed { get; set; }
        public bool IsEnded { get; set; }
        public virtual Client Client { get; set; }
        public virtual ICollection<SalePlanItem> Items { get; set; }
    }
}
