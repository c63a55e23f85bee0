/*
 * Describes one item line of a ConsignmentBack, with an order id, unit price, fee, memo and line
 * number. It also has a read-only Total, worked out from UnitPrice and the Quantity that the base
 * type supplies. Setters follow the same pattern as the header: the hook decides whether the field
 * is stored, then Validated is cleared and the value is recorded in ChangeTracker.
 */
using System;
using System.Diagnostics;
using EntityBase = BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OutSource
{
    public class ConsignmentBackItem : EntityBase.OrderItemBase
    {
        #region Base Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long orderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double unitPrice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal fee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String memo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 lineNo;

        public long OrderId
        {
            get { return (orderId); }

            set
            {
                if (OnOrderIdValidating(value))
                    orderId = value;
                Validated = false;

                ChangeTracker.RecordValue("OrderId", value);

            }
        }

        /// <summary>
        /// UnitPrice is a double, while Fee and Total are decimal, so Total inherits double
        /// rounding. For example, 3 × 0.1 is 0.30000000000000004 before conversion, and
        /// Convert.ToDecimal keeps 15 significant digits, giving 0.3m.
        /// </summary>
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

        /// <summary>
        /// Total is computed on every read and is neither stored nor tracked, and Fee is not part
        /// of it. The product is formed in double and then converted, so 3 × 2.5 gives 7.5m.
        /// Convert.ToDecimal throws OverflowException if the product is NaN, infinite or beyond
        /// decimal's range.
        /// </summary>
        public decimal Total
        {
            get { return (Convert.ToDecimal(Quantity * UnitPrice)); }
        }

        public String Memo
        {
            get { return (memo); }

            set
            {
                if (OnMemoValidating(value))
                    memo = value;
                // A null Memo is passed to the hook and to the tracker without any check.
                Validated = false;

                ChangeTracker.RecordValue("Memo", value);

            }
        }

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
        /// Each item has its own tracker, separate from the one on the parent record.
        /// </summary>
        public ObjectChangeTracker ChangeTracker { get; } = new ObjectChangeTracker();

        protected virtual bool OnOrderIdValidating(long value) { return true; }
        protected virtual bool OnUnitPriceValidating(double value) { return true; }
        protected virtual bool OnFeeValidating(decimal value) { return true; }
        protected virtual bool OnMemoValidating(String value) { return true; }
        protected virtual bool OnLineNoValidating(Int32 value) { return true; }

        #endregion
    }
}
