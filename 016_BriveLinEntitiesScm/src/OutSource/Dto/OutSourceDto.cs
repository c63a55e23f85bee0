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
        /// Total and UnitPrice are getter-only with no initializer, so they stay at their default;
        /// Remain is Quantity less Finished.
        /// </summary>
        public decimal Total { get; }
        public double UnitPrice { get; }
        public double Remain { get { return Quantity - Finished; } }
    }
}
