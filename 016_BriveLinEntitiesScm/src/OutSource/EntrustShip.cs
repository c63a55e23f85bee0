/*
 * Holds one record tying a Client to a source Entrust, with a fee, an Int32 Printed value, an
 * optional voucher id and its EntrustShipItem lines. It has the same shape as ConsignmentBack, but
 * has no Amount field and links a Client rather than a Vendor. Scalar setters run their hook,
 * store the value when it returns true, then clear Validated and record into ChangeTracker.
 * Source, Client and Items are plain references outside that flow.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EntityBase = BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OutSource
{
	public class EntrustShip : EntityBase.PureBase
	{
        #region Base Properties

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private long clientId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private long sourceId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private decimal fee;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Int32 printed;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Int64? voucherId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Entrust source;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Client client;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ICollection<EntrustShipItem> items;

		/// <summary>
		/// ClientId and Client are independent, so changing one leaves the other as it was. A
		/// caller updating the link has to set both.
		/// </summary>
		public long ClientId 
		{
			get { return (clientId); }
			
            set 
            {
                if (OnClientIdValidating(value))
				    clientId = value; 
				Validated = false;

            ChangeTracker.RecordValue("ClientId", value);

            }
		}
		
		public long SourceId 
		{
			get { return (sourceId); }
			
            set 
            {
                if (OnSourceIdValidating(value))
				    sourceId = value; 
				Validated = false;

            ChangeTracker.RecordValue("SourceId", value);

            }
		}
		
		public decimal Fee 
		{
			get { return (fee); }
			
            set 
            {
                if (OnFeeValidating(value))
				    fee = value; 
				Validated = false;

            ChangeTracker.RecordValue("Fee", value);

            }
		}
		
		public Int32 Printed 
		{
			get { return (printed); }
			
            set 
            {
                if (OnPrintedValidating(value))
				    printed = value; 
				Validated = false;

            ChangeTracker.RecordValue("Printed", value);

            }
		}
		
		/// <summary>
		/// A null VoucherId is stored and recorded like any other value if the hook accepts it.
		/// </summary>
		public Int64? VoucherId 
		{
			get { return (voucherId); }
			
            set 
            {
                if (OnVoucherIdValidating(value))
				    voucherId = value; 
				Validated = false;

            ChangeTracker.RecordValue("VoucherId", value);

            }
		}
		
		public virtual Entrust Source 
		{
			get { return (source); }
			set { source = value; }
		}
		
		public virtual Client Client 
		{
			get { return (client); }
			set { client = value; }
		}
		
		/// <summary>
		/// No collection is created here, so Items stays null until assigned.
		/// </summary>
		public virtual ICollection<EntrustShipItem> Items 
		{
			get { return (items); }
			set { items = value; }
		}
		
        #endregion

		#region Extend Property



		#endregion

		#region Validation and change tracking

		/// <summary>
		/// Every setter asks its hook (true stores the value; all accept here, a derived class may
		/// refuse), clears Validated and records the value in ChangeTracker.
		/// </summary>
		public bool Validated { get; set; }
		/// <summary>
		/// The property is read-only, so the tracker lasts as long as the record and is separate
		/// from the trackers on its items.
		/// </summary>
		public ObjectChangeTracker ChangeTracker { get; } = new ObjectChangeTracker();

		protected virtual bool OnClientIdValidating(long value) { return true; }
		protected virtual bool OnSourceIdValidating(long value) { return true; }
		protected virtual bool OnFeeValidating(decimal value) { return true; }
		protected virtual bool OnPrintedValidating(Int32 value) { return true; }
		protected virtual bool OnVoucherIdValidating(Int64? value) { return true; }

		#endregion
	}
}
