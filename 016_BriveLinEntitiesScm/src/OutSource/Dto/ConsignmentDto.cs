/*
 * Flat consignment summary row: vendor, department and clerk names, a money total, and ordered and
 * finished quantities with a derived remainder.
 */
using System;
namespace BriveLin.Entities.Scm.OutSource.Dto
{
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
		/// <summary>
		/// Quantity 10 with FinishedQuantity 4 gives Remain 6; finishing more than Quantity makes
		/// Remain negative.
		/// </summary>
		public double FinishedQuantity { get; set; }
		/// <summary>
		/// 剩余数量, as on the plan state rows.
		/// </summary>
		public double Remain { get { return Quantity - FinishedQuantity; } }
		public bool IsEnded { get; set; }
	}
}
