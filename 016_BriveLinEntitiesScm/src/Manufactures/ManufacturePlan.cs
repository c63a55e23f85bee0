/*
 * Models a manufacturing plan header: an optional time window, optional links to a sale plan and a
 * team, an ended flag, a print counter, and two child collections of plan items and manufactured
 * products. Through PureBase it also carries the number, date, department, staff and version
 * fields. Scalar setters pass the new value to OnPropertyChanging before storing it and call
 * OnPropertyChanged afterwards, while the navigation and collection setters only assign. Each key
 * and its navigation object, such as SalePlanId and SalePlan, is stored separately and not kept in
 * step here.
 */
namespace BriveLin.Entities.Scm.Manufactures
{
    using BriveLin.Entities.Scm.OrderEntityBase;
    using BriveLin.Entities.Scm.Sales;
    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public class ManufacturePlan : PureBase
    {
        /// <summary>
        /// _beginDate and _endDate back StartTime and EndTime, so the field and property names
        /// differ; search for both when tracing a value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _beginDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _endDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _salePlanId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _teamId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ended;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _printed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<ManufacturePlanItem> _items;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<ManufactureProduct> _products;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SalePlan _salePlan;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Team _team;

        /// <summary>
        /// StartTime and EndTime are both nullable and independent. No check here keeps the start
        /// before the end, and either may be null while the other is set.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public DateTime? StartTime
        {
            get
            {
                return this._beginDate;
            }
            set
            {
                // The new value reaches OnPropertyChanging while _beginDate still holds the old
                // one, so that call can compare before and after.
                base.OnPropertyChanging<DateTime?>(ExpressionHelper.MemberName(() => this.StartTime), value);
                this._beginDate = value;
                base.OnPropertyChanged<DateTime?>(ExpressionHelper.MemberName(() => this.StartTime));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public DateTime? EndTime
        {
            get
            {
                return this._endDate;
            }
            set
            {
                base.OnPropertyChanging<DateTime?>(ExpressionHelper.MemberName(() => this.EndTime), value);
                this._endDate = value;
                base.OnPropertyChanged<DateTime?>(ExpressionHelper.MemberName(() => this.EndTime));
            }
        }

        /// <summary>
        /// A null SalePlanId means no linked sale plan. Setting a value here does not fill
        /// SalePlan, which is assigned on its own.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long? SalePlanId
        {
            get
            {
                return this._salePlanId;
            }
            set
            {
                base.OnPropertyChanging<long?>(ExpressionHelper.MemberName(() => this.SalePlanId), value);
                this._salePlanId = value;
                base.OnPropertyChanged<long?>(ExpressionHelper.MemberName(() => this.SalePlanId));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long? TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                base.OnPropertyChanging<long?>(ExpressionHelper.MemberName(() => this.TeamId), value);
                this._teamId = value;
                base.OnPropertyChanged<long?>(ExpressionHelper.MemberName(() => this.TeamId));
            }
        }

        /// <summary>
        /// IsEnded is a plain flag, and setting it does not alter EndTime or any other field.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public bool IsEnded
        {
            get
            {
                return this._ended;
            }
            set
            {
                this.OnPropertyChanging("IsEnded", value);
                this._ended = value;
                this.OnPropertyChanged("IsEnded");
            }
        }

        /// <summary>
        /// Printed is an int, and its setter stores any value given, including zero or a negative,
        /// so any counting is left to the caller.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public int Printed
        {
            get
            {
                return this._printed;
            }
            set
            {
                this.OnPropertyChanging("Printed", value);
                this._printed = value;
                this.OnPropertyChanged("Printed");
            }
        }

        /// <summary>
        /// Items and Products start null because nothing in this class creates them, so a caller
        /// must assign a collection before adding to it. Assigning a new collection raises no
        /// notification.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace"), SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public virtual ICollection<ManufacturePlanItem> Items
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

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual ICollection<ManufactureProduct> Products
        {
            get
            {
                return this._products;
            }
            set
            {
                this._products = value;
            }
        }

        /// <summary>
        /// The navigation properties are virtual so a subclass can override them, and unlike the
        /// scalar properties they raise no change notification.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace"), SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly"), SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
        public virtual SalePlan SalePlan
        {
            get
            {
                return this._salePlan;
            }
            set
            {
                this._salePlan = value;
            }
        }

        /// <summary>
        /// Team pairs with TeamId, and setting either one leaves the other as it was.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly"), SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual Team Team
        {
            get
            {
                return this._team;
            }
            set
            {
                this._team = value;
            }
        }

    }
}
