/*
 * Describes one budget line: an order key, three quantities, a stored amount, a bill-of-materials
 * key, a memo and a line number, on top of the product and batch fields from PureItemBase. Each
 * setter passes the new value to OnPropertyChanging before storing it and then calls
 * OnPropertyChanged, so the two calls bracket the field update. Price is the one derived value. It
 * is worked out from Amount and Quantity on every read and has no field of its own.
 */
namespace BriveLin.Entities.Scm.Manufactures
{
    using BriveLin.Entities.Scm.OrderEntityBase;
    using NorsaLin.Entities.EntityBase;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public class BudgetItem : PureItemBase
    {
        /// <summary>
        /// Only the raw order key is kept; this class has no navigation property paired with it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _orderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _amount;
        /// <summary>
        /// _qty2 and _qty3 back Quantity2 and Quantity3, which are stored independently and take no
        /// part in Price.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _qty2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _qty3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _bomId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _memo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lineNo;

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long OrderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                base.OnPropertyChanging<long>(ExpressionHelper.MemberName(() => this.OrderId), value);
                this._orderId = value;
                base.OnPropertyChanged<long>(ExpressionHelper.MemberName(() => this.OrderId));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public double Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                // Setting Quantity or Amount notifies only under its own name, and Price raises no
                // change of its own, so anything bound to Price must refresh when either of those
                // two changes.
                this.OnPropertyChanging("Quantity", value);
                this._quantity = value;
                this.OnPropertyChanged("Quantity");
            }
        }

        /// <summary>
        /// Price is Amount divided by Quantity, computed on each read: with Amount 150 and Quantity
        /// 4 it returns 37.5. A zero quantity returns 0 instead of dividing, since double division
        /// by zero would yield infinity or NaN rather than throw. A negative quantity gives a
        /// negative price. The decimal amount is converted to double first, so the result can carry
        /// binary rounding.
        /// </summary>
        public double Price
        {
            get { return (this._quantity == 0.0) ? 0.0 : (((double)this._amount) / this._quantity); }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this.OnPropertyChanging("Amount", value);
                this._amount = value;
                this.OnPropertyChanged("Amount");
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public double Quantity2
        {
            get
            {
                return this._qty2;
            }
            set
            {
                this.OnPropertyChanging("Quantity2", value);
                this._qty2 = value;
                this.OnPropertyChanged("Quantity2");
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public double Quantity3
        {
            get
            {
                return this._qty3;
            }
            set
            {
                this.OnPropertyChanging("Quantity3", value);
                this._qty3 = value;
                this.OnPropertyChanged("Quantity3");
            }
        }

        /// <summary>
        /// BomId is a plain long that defaults to 0, and no navigation property is paired with it
        /// in this class.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long BomId
        {
            get
            {
                return this._bomId;
            }
            set
            {
                base.OnPropertyChanging<long>(ExpressionHelper.MemberName(() => this.BomId), value);
                this._bomId = value;
                base.OnPropertyChanged<long>(ExpressionHelper.MemberName(() => this.BomId));
            }
        }

        /// <summary>
        /// This Memo belongs to the line and is separate from the Memo that PureBase gives header
        /// records.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                this.OnPropertyChanging("Memo", value);
                this._memo = value;
                this.OnPropertyChanged("Memo");
            }
        }

        /// <summary>
        /// LineNo is stored as given, and nothing here numbers lines or checks that items in one
        /// Items collection differ.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public int LineNo
        {
            get
            {
                return this._lineNo;
            }
            set
            {
                this.OnPropertyChanging("LineNo", value);
                this._lineNo = value;
                this.OnPropertyChanged("LineNo");
            }
        }

    }
}
