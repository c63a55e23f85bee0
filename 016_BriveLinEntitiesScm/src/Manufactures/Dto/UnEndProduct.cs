/*
 * Pairs a product id and its virtual Product navigation with three double quantity fields, and has
 * no logic of its own.
 */
#region

using NorsaLin.Entities.Base;

#endregion

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class UnEndProduct
    {
        public long ProductId { get; set; }
        public double Quantity { get; set; }
        public double Quantity2 { get; set; }
        public double Quantity3 { get; set; }
        public virtual Product Product { get; set; }
    }
}
