namespace NorsaLin.Entities.Transition {
    using System;
    
    
    /// <summary>
    /// Represents a subject.
    /// </summary>
    public class Subject : NorsaLin.Entities.EntityBase.AccountEntity<long> {
        
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// full name
        /// </summary>
        public string FullName { get; set; }
        
        public string Nick { get; set; }
        
        public int Level { get; set; }
        
        /// <summary>
        /// Plain id with no checks here. It is not derived from Type, so the two can differ when
        /// changed separately.
        /// </summary>
        public int TypeId { get; set; }
        
        /// <summary>
        /// 方向
        /// </summary>
        public NorsaLin.Entities.Transition.Direct Direct { get; set; }
        
        /// <summary>
        /// 最后一级
        /// </summary>
        public bool IsLast { get; set; }
        
        /// <summary>
        /// Nothing here ties Currency to this flag, so Currency can be set while IsCurrency is
        /// false, and the reverse.
        /// </summary>
        public bool IsCurrency { get; set; }
        
        public string Currency { get; set; }
        
        /// <summary>
        /// Nothing here ties Unit to this flag, so Unit and IsQuantity can disagree.
        /// </summary>
        public bool IsQuantity { get; set; }
        
        public string Unit { get; set; }
        
        /// <summary>
        /// need client
        /// </summary>
        public bool NeedClient { get; set; }
        
        /// <summary>
        /// need vendor
        /// </summary>
        public bool NeedVendor { get; set; }
        
        /// <summary>
        /// need clerk
        /// </summary>
        public bool NeedClerk { get; set; }
        
        /// <summary>
        /// Need Department
        /// </summary>
        public bool NeedDepartment { get; set; }
        
        /// <summary>
        /// Need product
        /// </summary>
        public bool NeedProduct { get; set; }
        
        /// <summary>
        /// Need Project
        /// </summary>
        public bool NeedProject { get; set; }
        
        /// <summary>
        /// Need Stock
        /// </summary>
        public bool NeedStock { get; set; }
        
        /// <summary>
        /// can set item free value
        /// </summary>
        public bool FreeItem { get; set; }
        
        /// <summary>
        /// need end date
        /// </summary>
        public bool EndDate { get; set; }
        
        /// <summary>
        /// need cashflow
        /// </summary>
        public bool IsCashflow { get; set; }
        
        /// <summary>
        /// Plain int with no range kept in this class.
        /// </summary>
        public int LockState { get; set; }
        
        /// <summary>
        /// Nullable, so null means no parent id is recorded. Code that walks up the parents must
        /// stop on null.
        /// </summary>
        public System.Nullable<long> ParentId { get; set; }
        
        public virtual NorsaLin.Entities.Transition.SubjectType Type { get; set; }
    }
}
