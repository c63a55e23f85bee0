using System;
namespace BriveLin.Entities.Scm.OutSource.Dto
{
	/// <summary>
	/// Summary row for one outsourced consignment with its quantities and ended flag.
	/// </summary>
	public class ConsignmentDto
	{
	    public long Id { get; set; }
		public string No { get; set; }
		public DateTime Date { get; set; }
		public long VendorId { get; set; }
		public string VendorName { get; set; }
		public string DepartmentName { get; set; }
		public string ClerkName { get; set; }
		public decimal Total { get; set; }
		public double Quantity { get; set; }
		public double FinishedQuantity { get; set; }
		/// <summary>
		/// Getter-only and never assigned here, so it always reads its default of zero.
		/// </summary>
		public double Remain { get; }
		public bool IsEnded { get; set; }
	}
}
