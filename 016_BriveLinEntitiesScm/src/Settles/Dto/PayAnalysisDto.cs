/*
 * Holds one client's or vendor's name, a month number, an amount and a prepaid amount.
 */
namespace BriveLin.Entities.Scm.Settles.Dto
{
    public class PayAnalysisDto
    {
        public long ClientOrVendorId { get; set; }
        public string Name { get; set; }
        public int Month { get; set; }
        public decimal Amount { get; set; }
        public decimal PrePayed { get; set; }
    }
}
