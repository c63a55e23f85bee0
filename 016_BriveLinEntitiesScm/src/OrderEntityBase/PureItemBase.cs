/*
 * Defines the common line fields for item records built on AccountEntity<long>: a product key with
 * its navigation object, a batch number, production and expiry dates, four free text slots and a
 * version counter. BudgetItem derives from it. Each scalar setter brackets the field store with
 * base.OnPropertyChanging, given the new value, and base.OnPropertyChanged, naming the property by
 * a lambda. Product is a bare assignment. No setter validates, so date order and the pairing of
 * key and object rest on the caller.
 */
namespace BriveLin.Entities.Scm.OrderEntityBase
{
    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The class is abstract, and its empty constructor leaves ProductId at 0, the strings and
    /// dates null and Version at 0.
    /// </summary>
    public abstract class PureItemBase : AccountEntity<long>
    {
        /// <summary>
        /// _productId is a non-nullable long, unlike the optional keys on PureBase, so every line
        /// carries a product key and an unset line reads 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _productId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _batchNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _productDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _expiredDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _rev1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _rev2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _rev3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _rev4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _version;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Product _product;

        public PureItemBase()
        {
        }

        /// <summary>
        /// ProductId and Product are independent. Setting the key does not fill or clear the
        /// object, and setting the object does not update the key.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                base.OnPropertyChanging<long>(ExpressionHelper.MemberName(() => this.ProductId), value);
                this._productId = value;
                base.OnPropertyChanged<long>(ExpressionHelper.MemberName(() => this.ProductId));
            }
        }

        /// <summary>
        /// BatchNo accepts null or empty strings, and no format is checked.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string BatchNo
        {
            get
            {
                return this._batchNo;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.BatchNo), value);
                this._batchNo = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.BatchNo));
            }
        }

        /// <summary>
        /// ProductDate and ExpiredDate are both optional and stored without comparison, so an
        /// expiry date earlier than the production date is not rejected here.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public DateTime? ProductDate
        {
            get
            {
                return this._productDate;
            }
            set
            {
                base.OnPropertyChanging<DateTime?>(ExpressionHelper.MemberName(() => this.ProductDate), value);
                this._productDate = value;
                base.OnPropertyChanged<DateTime?>(ExpressionHelper.MemberName(() => this.ProductDate));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public DateTime? ExpiredDate
        {
            get
            {
                return this._expiredDate;
            }
            set
            {
                base.OnPropertyChanging<DateTime?>(ExpressionHelper.MemberName(() => this.ExpiredDate), value);
                this._expiredDate = value;
                base.OnPropertyChanged<DateTime?>(ExpressionHelper.MemberName(() => this.ExpiredDate));
            }
        }

        /// <summary>
        /// Reserver1 to Reserver4 are four free string slots with identical setters, each raising
        /// notifications under its own name. A lambda copied without changing the property would
        /// report the wrong name.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Reserver1
        {
            get
            {
                return this._rev1;
            }
            set
            {
                // The lambda refers to Reserver1 itself, so the name passed to both calls follows
                // a rename of the property.
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.Reserver1), value);
                this._rev1 = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.Reserver1));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Reserver2
        {
            get
            {
                return this._rev2;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.Reserver2), value);
                this._rev2 = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.Reserver2));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Reserver3
        {
            get
            {
                return this._rev3;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.Reserver3), value);
                this._rev3 = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.Reserver3));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Reserver4
        {
            get
            {
                return this._rev4;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.Reserver4), value);
                this._rev4 = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.Reserver4));
            }
        }

        /// <summary>
        /// This Version belongs to the line and is independent of the header Version in PureBase;
        /// neither is incremented here.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public int Version
        {
            get
            {
                return this._version;
            }
            set
            {
                base.OnPropertyChanging<int>(ExpressionHelper.MemberName(() => this.Version), value);
                this._version = value;
                base.OnPropertyChanged<int>(ExpressionHelper.MemberName(() => this.Version));
            }
        }

        /// <summary>
        /// Product is virtual and raises no change notification when assigned, unlike the scalar
        /// properties above.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                this._product = value;
            }
        }
    }
}
