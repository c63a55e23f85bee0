/*
 * Holds one asset increase or decrease category as a plain record whose properties pass values
 * straight through to their private fields.
 */
namespace Manager.Entities
{
    /// <summary>
    /// 资产增减类型
    /// </summary>
    public class AssetChange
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
        /// 资产增减类型名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 父节点
        /// </summary>
        private long? _parentId;
        /// <summary>
        /// ParentId is nullable, so a category can have no parent and sit at the top of a tree;
        /// nothing here checks that the id names an existing row or avoids a cycle.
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
