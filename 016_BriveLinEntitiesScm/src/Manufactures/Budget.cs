/*
 * Holds a budget record for one product: a product key and object, a stored total and a collection
 * of BudgetItem lines, plus the number, date and staff fields inherited from PureBase. Amount is
 * stored as given and is not summed from Items anywhere in this class, so a caller that changes
 * lines must also set the total. The scalar setters raise change notifications, while Product and
 * Items are plain assignments.
 */
namespace BriveLin.Entities.Scm.Manufactures
{
    using BriveLin.Entities.Scm.OrderEntityBase;
    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public class Budget : PureBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _productId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _amount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Product _product;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<BudgetItem> _items;

        /// <summary>
        /// ProductId and Product are set separately, and assigning one does not update the other,
        /// so a caller changing the product must keep both in step.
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
                // OnPropertyChanging gets the new value while the field still holds the old one,
                // so both are visible during that call. OnPropertyChanged runs only after the
                // store.
                base.OnPropertyChanging<long>(ExpressionHelper.MemberName(() => this.ProductId), value);
                this._productId = value;
                base.OnPropertyChanged<long>(ExpressionHelper.MemberName(() => this.ProductId));
            }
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
                // Amount is named here by a string literal, unlike the lambda used for ProductId,
                // so renaming the property means editing both strings by hand.
                this.OnPropertyChanging("Amount", value);
                this._amount = value;
                this.OnPropertyChanged("Amount");
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace"), SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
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

        /// <summary>
        /// Items starts null because nothing in this class creates the collection, so a caller must
        /// assign one before adding lines. Replacing the collection raises no notification.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace"), SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly")]
        public virtual ICollection<BudgetItem> Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }
    }
}
