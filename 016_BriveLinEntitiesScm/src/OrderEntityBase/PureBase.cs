/*
 * Defines the common header of document records built on AuditedEntity<long>: a document number, a
 * date, optional department, clerk and manager keys with their navigation objects, a memo and a
 * version counter. Budget and ManufacturePlan derive from it and add their own fields. Each scalar
 * setter calls base.OnPropertyChanging with the new value, stores it, then calls
 * base.OnPropertyChanged. The property is named through a lambda, so the name follows a rename.
 * Navigation setters store the reference only.
 */
namespace BriveLin.Entities.Scm.OrderEntityBase
{
    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The class is abstract, so instances come only from subclasses such as Budget and
    /// ManufacturePlan.
    /// </summary>
    public abstract class PureBase : AuditedEntity<long>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _no;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _date;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _departmentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _clerkId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _managerId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _memo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _version;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Department _department;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Clerk _clerk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Clerk _manager;

        /// <summary>
        /// The constructor leaves every field at its default: No and Memo null, Date at
        /// DateTime.MinValue, the keys null and Version 0.
        /// </summary>
        public PureBase()
        {
        }

        /// <summary>
        /// No is stored as given, and null, empty or duplicate numbers are not rejected here.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string No
        {
            get
            {
                return this._no;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.No), value);
                this._no = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.No));
            }
        }

        /// <summary>
        /// Date is not nullable, so a record whose date was never set reports DateTime.MinValue
        /// rather than null. A test for a missing date must compare with that value.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                // The changing call comes before the store so the field still holds the old date
                // during it. Reversing the order would make the field already hold the new value
                // when OnPropertyChanging runs.
                base.OnPropertyChanging<System.DateTime>(ExpressionHelper.MemberName(() => this.Date), value);
                this._date = value;
                base.OnPropertyChanged<System.DateTime>(ExpressionHelper.MemberName(() => this.Date));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long? DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                base.OnPropertyChanging<long?>(ExpressionHelper.MemberName(() => this.DepartmentId), value);
                this._departmentId = value;
                base.OnPropertyChanged<long?>(ExpressionHelper.MemberName(() => this.DepartmentId));
            }
        }

        /// <summary>
        /// ClerkId and ManagerId are paired with the Clerk and Manager navigation properties
        /// respectively, and nothing here ties a key to its object.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long? ClerkId
        {
            get
            {
                return this._clerkId;
            }
            set
            {
                base.OnPropertyChanging<long?>(ExpressionHelper.MemberName(() => this.ClerkId), value);
                this._clerkId = value;
                base.OnPropertyChanged<long?>(ExpressionHelper.MemberName(() => this.ClerkId));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public long? ManagerId
        {
            get
            {
                return this._managerId;
            }
            set
            {
                base.OnPropertyChanging<long?>(ExpressionHelper.MemberName(() => this.ManagerId), value);
                this._managerId = value;
                base.OnPropertyChanged<long?>(ExpressionHelper.MemberName(() => this.ManagerId));
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                base.OnPropertyChanging<string>(ExpressionHelper.MemberName(() => this.Memo), value);
                this._memo = value;
                base.OnPropertyChanged<string>(ExpressionHelper.MemberName(() => this.Memo));
            }
        }

        /// <summary>
        /// Version is a plain int that the setter stores as given, and no code here increments it.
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

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual Department Department
        {
            get
            {
                return this._department;
            }
            set
            {
                this._department = value;
            }
        }

        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual Clerk Clerk
        {
            get
            {
                return this._clerk;
            }
            set
            {
                this._clerk = value;
            }
        }

        /// <summary>
        /// Manager reuses the Clerk type but pairs with ManagerId, not ClerkId.
        /// </summary>
        [SuppressMessage("Microsoft.MSInternal", "CA926:AnnotateEntityTypeForISerializableCorrectly"), SuppressMessage("Microsoft.MSInternal", "CA904:DeclareTypesInMicrosoftOrSystemNamespace")]
        public virtual Clerk Manager
        {
            get
            {
                return this._manager;
            }
            set
            {
                this._manager = value;
            }
        }
    }
}
