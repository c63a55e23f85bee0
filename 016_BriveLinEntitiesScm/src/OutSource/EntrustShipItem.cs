/*
 * Describes one line of an EntrustShip, holding an order id, a stock id with its Stock reference,
 * three quantities, cost and unit prices, and a fee. It also holds four ReserverN values, a memo
 * and a line number. Unlike the OrderItemBase-derived lines, it declares Quantity itself and
 * exposes no computed total. Every scalar setter calls its own virtual hook and stores the value
 * only when the hook returns true. It then clears Validated and records the name and value in
 * ChangeTracker, while Stock is a bare reference outside that flow.
 */
using System;
using System.Diagnostics;
using EntityBase = BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OutSource
{
	public class EntrustShipItem : EntityBase.PureItemBase
	{
        #region Base Properties

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private long orderId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private long stockId;
		/// <summary>
		/// Quantity, Quantity2 and Quantity3 are separate doubles with no link between them, so
		/// setting one never changes another. No sign or range check applies unless a hook is
		/// overridden.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double quantity;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double quantity2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double quantity3;
		/// <summary>
		/// CostPrice and UnitPrice are both kept as double while Fee is decimal; nothing in this
		/// class combines them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double costPrice;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double unitPrice;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private decimal fee;
		/// <summary>
		/// The four ReserverN fields are tracked exactly like the others, so each write to them
		/// also clears Validated.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double reserverN1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double reserverN2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double reserverN3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private double reserverN4;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private String memo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Int32 lineNo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
		private Stock stock;

		public long OrderId 
		{
			get { return (orderId); }
			
            set 
            {
                // Every setter runs its steps in the same order: hook, conditional store,
                // Validated reset, then record. A hook override that reads the current field still
                // sees the old value, because the store happens only after the hook returns.
                if (OnOrderIdValidating(value))
				    orderId = value; 
				Validated = false;

            ChangeTracker.RecordValue("OrderId", value);

            }
		}
		
		public long StockId 
		{
			get { return (stockId); }
			
            set 
            {
                if (OnStockIdValidating(value))
				    stockId = value; 
				Validated = false;

            ChangeTracker.RecordValue("StockId", value);

            }
		}
		
		/// <summary>
		/// Writing the same value twice still clears Validated and calls RecordValue again, because
		/// no equality check is made.
		/// </summary>
		public double Quantity 
		{
			get { return (quantity); }
			
            set 
            {
                if (OnQuantityValidating(value))
				    quantity = value; 
				Validated = false;

            ChangeTracker.RecordValue("Quantity", value);

            }
		}
		
		public double Quantity2 
		{
			get { return (quantity2); }
			
            set 
            {
                if (OnQuantity2Validating(value))
				    quantity2 = value; 
				Validated = false;

            ChangeTracker.RecordValue("Quantity2", value);

            }
		}
		
		public double Quantity3 
		{
			get { return (quantity3); }
			
            set 
            {
                if (OnQuantity3Validating(value))
				    quantity3 = value; 
				Validated = false;

            ChangeTracker.RecordValue("Quantity3", value);

            }
		}
		
		public double CostPrice 
		{
			get { return (costPrice); }
			
            set 
            {
                if (OnCostPriceValidating(value))
				    costPrice = value; 
				Validated = false;

            ChangeTracker.RecordValue("CostPrice", value);

            }
		}
		
		public double UnitPrice 
		{
			get { return (unitPrice); }
			
            set 
            {
                if (OnUnitPriceValidating(value))
				    unitPrice = value; 
				Validated = false;

            ChangeTracker.RecordValue("UnitPrice", value);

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
		
		public double ReserverN1 
		{
			get { return (reserverN1); }
			
            set 
            {
                if (OnReserverN1Validating(value))
				    reserverN1 = value; 
				Validated = false;

            ChangeTracker.RecordValue("ReserverN1", value);

            }
		}
		
		public double ReserverN2 
		{
			get { return (reserverN2); }
			
            set 
            {
                if (OnReserverN2Validating(value))
				    reserverN2 = value; 
				Validated = false;

            ChangeTracker.RecordValue("ReserverN2", value);

            }
		}
		
		public double ReserverN3 
		{
			get { return (reserverN3); }
			
            set 
            {
                if (OnReserverN3Validating(value))
				    reserverN3 = value; 
				Validated = false;

            ChangeTracker.RecordValue("ReserverN3", value);

            }
		}
		
		public double ReserverN4 
		{
			get { return (reserverN4); }
			
            set 
            {
                if (OnReserverN4Validating(value))
				    reserverN4 = value; 
				Validated = false;

            ChangeTracker.RecordValue("ReserverN4", value);

            }
		}
		
		public String Memo 
		{
			get { return (memo); }
			
            set 
            {
                if (OnMemoValidating(value))
				    memo = value; 
				Validated = false;

            ChangeTracker.RecordValue("Memo", value);

            }
		}
		
		/// <summary>
		/// LineNo accepts any Int32, including zero or a negative number, unless OnLineNoValidating
		/// is overridden to refuse it.
		/// </summary>
		public Int32 LineNo 
		{
			get { return (lineNo); }
			
            set 
            {
                if (OnLineNoValidating(value))
				    lineNo = value; 
				Validated = false;

            ChangeTracker.RecordValue("LineNo", value);

            }
		}
		
		/// <summary>
		/// Setting Stock does not update StockId, and setting StockId does not load or clear Stock.
		/// </summary>
		public virtual Stock Stock 
		{
			get { return (stock); }
			set { stock = value; }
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
		/// Each line has its own tracker instance, so changes are recorded per line and not on the
		/// parent EntrustShip.
		/// </summary>
		public ObjectChangeTracker ChangeTracker { get; } = new ObjectChangeTracker();

		/// <summary>
		/// All fourteen hooks return true here, so by default every assignment is stored.
		/// </summary>
		protected virtual bool OnOrderIdValidating(long value) { return true; }
		protected virtual bool OnStockIdValidating(long value) { return true; }
		protected virtual bool OnQuantityValidating(double value) { return true; }
		protected virtual bool OnQuantity2Validating(double value) { return true; }
		protected virtual bool OnQuantity3Validating(double value) { return true; }
		protected virtual bool OnCostPriceValidating(double value) { return true; }
		protected virtual bool OnUnitPriceValidating(double value) { return true; }
		protected virtual bool OnFeeValidating(decimal value) { return true; }
		protected virtual bool OnReserverN1Validating(double value) { return true; }
		protected virtual bool OnReserverN2Validating(double value) { return true; }
		protected virtual bool OnReserverN3Validating(double value) { return true; }
		protected virtual bool OnReserverN4Validating(double value) { return true; }
		protected virtual bool OnMemoValidating(String value) { return true; }
		protected virtual bool OnLineNoValidating(Int32 value) { return true; }

		#endregion
	}
}
