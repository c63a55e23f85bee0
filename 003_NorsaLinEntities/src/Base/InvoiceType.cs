using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 发票类型
    /// </summary>
    public class InvoiceType : Entity
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            // A lookup record for invoice kinds, keyed by the Id it gets from Entity.
            get;
            set;
        }
    }
}
