using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 地址类型
    /// </summary>
    public class AddressType : Entity
    {
        /// <summary>
        /// 地址类型名称
        /// </summary>
        public string Name
        {
            // A lookup record for address kinds, keyed by the Id it gets from Entity.
            get;
            set;
        }
    }
}
