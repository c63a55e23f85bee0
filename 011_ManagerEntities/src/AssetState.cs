/*
 * Holds one asset state, pairing an id and name with a depreciation flag, an optional parent link
 * and a deletion flag, each exposed through a pass-through property.
 */
namespace Manager.Entities
{
    /// <summary>
    /// 资产状态
    /// </summary>
    public class AssetState
    {
        /// <summary>
        /// 编号
        /// </summary>
        private long _id;
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 资产状态名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 是否折旧
        /// </summary>
        private bool _isDepreciate;
        /// <summary>
        /// IsDepreciate defaults to false, so a state created without setting it counts as
        /// non-depreciating.
        /// </summary>
        public bool IsDepreciate
        {
            get { return _isDepreciate; }
            set { _isDepreciate = value; }
        }


        /// <summary>
        /// 父节点
        /// </summary>
        private long? _parentId;
        /// <summary>
        /// A null ParentId leaves the state without a parent; the value is not validated against
        /// other states here.
        /// </summary>
        public long? ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }


    }
}
