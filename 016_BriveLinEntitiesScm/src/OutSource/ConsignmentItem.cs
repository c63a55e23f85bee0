/*
 * Describes one item line with an order id, memo and line number on top of OrderItemBase. It uses
 * the same setter pattern as the other entities: the virtual hook decides whether the field is
 * stored. Validated is then cleared and the value recorded in ChangeTracker whether or not it was
 * stored.
 */
using System;
using System.Diagnostics;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OutSource
{
    /// <summary>
    /// Unlike ConsignmentBackItem, it carries no price, fee or Total; any quantity comes from the
    /// base type.
    /// </summary>
    public class ConsignmentItem : OrderItemBase
    {
        #region Base Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int64 orderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String memo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 lineNo;

        public Int64 OrderId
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
        /// LineNo is stored as given. Nothing here checks for duplicates or renumbers lines.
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

        #endregion

        #region Extend Property



        #endregion

        #region Validation and change tracking

        /// <summary>
        /// Every setter asks its hook (true stores the value; all accept here, a derived class may
        /// refuse), clears Validated and records the value in ChangeTracker.
        /// </summary>
        public bool Validated { get; set; }
        public ObjectChangeTracker ChangeTracker { get; } = new ObjectChangeTracker();

        /// <summary>
        /// Overriding a hook to return false blocks the store but not the Validated reset or the
        /// tracker entry.
        /// </summary>
        protected virtual bool OnOrderIdValidating(Int64 value) { return true; }
        protected virtual bool OnMemoValidating(String value) { return true; }
        protected virtual bool OnLineNoValidating(Int32 value) { return true; }

        #endregion
    }
}
