/*
 * Holds one receive record as a plain mutable entity: scalar values (ids, dates, amounts, invoice
 * and print data), object references for related records, and three child lists. Every property
 * only reads or writes its own private field. Nothing validates values, converts them or links one
 * field to another. So an id and its matching object can disagree, and amounts are not kept in
 * balance. No call order is required, and any property may be set at any time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Settles
{
    /// <summary>
    /// Derives from AuditedEntity with long as its type argument and declares no constructor, so
    /// every field starts at its type's default until it is set.
    /// </summary>
    public class Receive : AuditedEntity<long>
    {
        #region 实例属性
        
        /// <summary>
        /// Every backing field in the class carries this attribute, which hides it from debugger
        /// variable windows so each value shows only once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _no;

        public string No
        {
            get { return _no; }
            set { _no = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _date;

        /// <summary>
        /// Left unset, Date is DateTime.MinValue; nothing here checks or stamps it.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _clientId;

        /// <summary>
        /// ClientId is non-nullable, so an unset record reads 0 rather than null, unlike optional
        /// ids such as DepartmentId and ClerkId.
        /// </summary>
        public long ClientId
        {
            get { return _clientId; }
            set { _clientId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _departmentId;

        public long? DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _clerkId;

        public long? ClerkId
        {
            get { return _clerkId; }
            set { _clerkId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DealType _dealTypeId;

        /// <summary>
        /// Despite the Id suffix, this holds a DealType value directly rather than a key.
        /// </summary>
        public DealType DealTypeId
        {
            get { return _dealTypeId; }
            set { _dealTypeId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _writeOff;

        /// <summary>
        /// WriteOff, Discount, PrePayed and PayedNow are stored independently. No property derives
        /// one from another, rejects negatives or rounds, so the code that fills them must keep any
        /// totals consistent.
        /// </summary>
        public decimal WriteOff
        {
            get { return _writeOff; }
            set { _writeOff = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _discount;

        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _prePayed;

        public decimal PrePayed
        {
            get { return _prePayed; }
            set { _prePayed = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _payedNow;

        public decimal PayedNow
        {
            get { return _payedNow; }
            set { _payedNow = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _payAccountId;

        public long? PayAccountId
        {
            get { return _payAccountId; }
            set { _payAccountId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _payTypeId;

        public long? PayTypeId
        {
            get { return _payTypeId; }
            set { _payTypeId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _managerId;

        public long? ManagerId
        {
            get { return _managerId; }
            set { _managerId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _voucherId;

        /// <summary>
        /// VoucherId has no matching object property in this class, unlike ClientId or
        /// PayAccountId.
        /// </summary>
        public long? VoucherId
        {
            get { return _voucherId; }
            set { _voucherId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _printed;

        public int Printed
        {
            get { return _printed; }
            set { _printed = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PaySource _source;

        public PaySource Source
        {
            get { return _source; }
            set { _source = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _invoiceNo;

        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set { _invoiceNo = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _invoiceTypeId;

        /// <summary>
        /// InvoiceTypeId is int?, while the other optional ids are long?.
        /// </summary>
        public int? InvoiceTypeId
        {
            get { return _invoiceTypeId; }
            set { _invoiceTypeId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _memo;

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _version;

        /// <summary>
        /// Version is a plain int with no increment logic here; any change to it is up to callers.
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        #endregion
        #region 导航属性

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Client _client;

        /// <summary>
        /// Each navigation property is virtual, so derived types can override its accessors.
        /// Setting Client does not update ClientId, nor the reverse, and the same holds for every
        /// id and object pair below.
        /// </summary>
        public virtual Client Client
        {
            get { return _client; }
            set { _client = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Department _department;

        public virtual Department Department
        {
            get { return _department; }
            set { _department = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Clerk _clerk;

        public virtual Clerk Clerk
        {
            get { return _clerk; }
            set { _clerk = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SettleAccount _payAccount;

        public virtual SettleAccount PayAccount
        {
            get { return _payAccount; }
            set { _payAccount = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SettleType _payType;

        public virtual SettleType PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Clerk _manager;

        /// <summary>
        /// Manager and Clerk share the Clerk type but are separate fields, matched to ManagerId and
        /// ClerkId only by naming.
        /// </summary>
        public virtual Clerk Manager
        {
            get { return _manager; }
            set { _manager = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<SettleItem> _settleItems;

        /// <summary>
        /// The three lists are never initialized here, so SettleItems, Items and SettleOrders read
        /// null until assigned, and callers must check before adding.
        /// </summary>
        public virtual List<SettleItem> SettleItems
        {
            get { return _settleItems; }
            set { _settleItems = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ReceiveItem> _items;

        public virtual List<ReceiveItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<UnClearOrder> _settleOrders;

        public virtual List<UnClearOrder> SettleOrders
        {
            get { return _settleOrders; }
            set { _settleOrders = value; }
        }
        #endregion
    }

}
