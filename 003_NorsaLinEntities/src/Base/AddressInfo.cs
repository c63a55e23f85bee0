using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 收发货地址信息
    /// </summary>
    public class AddressInfo : AccountEntity<int>
    {
        /// <summary>
        /// 来源类型
        /// </summary>
        public SourceType TypeId
        {
            // TypeId and SourceId together say which record owns this address; SourceId alone does
            // not identify the owner.
            get;
            set;
        }
        /// <summary>
        /// 来源Id
        /// </summary>
        public long SourceId
        {
            get;
            set;
        }
        /// <summary>
        /// 地址类别Id
        /// </summary>
        public int AddressTypeId
        {
            // Holds the Id of an AddressType by value only; no navigation property links the two
            // here.
            get;
            set;
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get;
            set;
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone
        {
            // Telphone keeps its spelling as it stands; renaming it changes the member name other
            // code binds to.
            get;
            set;
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker
        {
            get;
            set;
        }
    }
}
