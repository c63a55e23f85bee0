/*
 * Holds one record linking a vendor and a source Consignment, with an amount, a fee, an Int32
 * Printed value, an optional voucher id and its ConsignmentBackItem lines. Each scalar setter
 * passes the new value to a protected virtual hook and stores it only when the hook returns true.
 * It then clears Validated and hands the property name and value to the instance's ChangeTracker.
 * Source, Vendor and Items are plain get/set references that skip the hooks, Validated and the
 * tracker. The id fields and the navigation objects are kept apart, so setting VendorId does not
 * change Vendor, and setting Vendor does not change VendorId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EntityBase = BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OutSource
{
    public class ConsignmentBack : EntityBase.PureBase
    {
        #region Base Properties

        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so only the properties,
        /// which return the same values, are listed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long vendorId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long sourceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal amount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal fee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 printed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int64? voucherId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Consignment source;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Vendor vendor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<ConsignmentBackItem> items;

        public long VendorId
        {
            get { return (vendorId); }

            set
            {
                // The hook decides only whether the field changes. The two steps after it run
                // whether or not it returned true, so ChangeTracker receives the passed value
                // either way.
                if (OnVendorIdValidating(value))
                    vendorId = value;
                Validated = false;

                // The key is a literal string, so renaming the property does not change the name
                // the tracker receives.
                ChangeTracker.RecordValue("VendorId", value);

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

        public decimal Amount
        {
            get { return (amount); }

            set
            {
                if (OnAmountValidating(value))
                    amount = value;
                Validated = false;

                ChangeTracker.RecordValue("Amount", value);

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
        /// Null is a valid value here. It reaches the hook and the tracker like any other value.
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

        /// <summary>
        /// Navigation setters store the reference directly, with no hook, no Validated reset and no
        /// tracker entry. Assigning Source alone leaves SourceId as it was.
        /// </summary>
        public virtual Consignment Source
        {
            get { return (source); }
            set { source = value; }
        }

        public virtual Vendor Vendor
        {
            get { return (vendor); }
            set { vendor = value; }
        }

        /// <summary>
        /// Items stays null until something assigns a collection, because the class never creates
        /// one.
        /// </summary>
        public virtual ICollection<ConsignmentBackItem> Items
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
        /// There is one tracker per instance. It is created with the object and never replaced,
        /// since the property has no setter.
        /// </summary>
        public ObjectChangeTracker ChangeTracker { get; } = new ObjectChangeTracker();

        /// <summary>
        /// Every hook here returns true. An override that returns false keeps the old field value,
        /// while the setter still clears Validated and records the value.
        /// </summary>
        protected virtual bool OnVendorIdValidating(long value) { return true; }
        protected virtual bool OnSourceIdValidating(long value) { return true; }
        protected virtual bool OnAmountValidating(decimal value) { return true; }
        protected virtual bool OnFeeValidating(decimal value) { return true; }
        protected virtual bool OnPrintedValidating(Int32 value) { return true; }
        protected virtual bool OnVoucherIdValidating(Int64? value) { return true; }

        #endregion
    }
}
