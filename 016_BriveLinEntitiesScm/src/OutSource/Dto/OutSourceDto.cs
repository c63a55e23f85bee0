using System;
using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.OutSource.Dto
{
    /// <summary>
    /// Outsourced item line; adds vendor, document number and finished quantity to the shared order
    /// item fields.
    /// </summary>
    public class OutSourceDto : OrderItemBase
    {
        public DateTime Date { get; set; }
        public string VendorName { get; set; }
        public string No { get; set; }
        public double Finished { get; set; }
        public decimal Fee { get; set; }
        /// <summary>
        /// Total and UnitPrice are set like the other properties; Remain is Quantity less Finished.
        /// </summary>
        public decimal Total { get; set; }
        public double UnitPrice { get; set; }
        public double Remain { get { return Quantity - Finished; } }
    }
}
