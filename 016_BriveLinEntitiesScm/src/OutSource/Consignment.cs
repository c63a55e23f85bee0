/*
 * Holds an outsourcing consignment's header: vendor, total quantity and amount, print count, an
 * optional voucher link, an ended flag, and its vendor and item navigations.
 */
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using System.Collections.Generic;
using System;

namespace BriveLin.Entities.Scm.OutSource
{

	public class Consignment : PureBase
	{
		public long VendorId { get; set; }
		public double Quantity { get; set; }
		public decimal Amount { get; set; }
		public int Printed { get; set; }
		/// <summary>
		/// Nullable, so a consignment can exist with no voucher attached.
		/// </summary>
		public Nullable<long> VoucherId { get; set; }
		public bool IsEnded { get; set; }
		public virtual Vendor Vendor { get; set; }
		public virtual ICollection<ConsignmentItem> Items { get; set; }
	}
}
