/*
 * Describes one tree node: an integer Id and TypeId, plus a string node ID, node name and parent
 * ID. Nodes point to their parent through the ParentId string, not through an object reference.
 * The class does not build or check a tree itself.
 */
namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 菜单树
    /// </summary>
    public class MenuTree
    {
        #region 字段 
        /// <summary>
        /// Id and TypeId default to 0, and the three strings default to null until they are
        /// assigned.
        /// </summary>
        private int _id = 0;

        private int _typeId = 0;

        private string _menuId = null;

        private string _menuName = null;

        /// <summary>
        /// ParentId starts as null, and no rule for a root node is kept here. Whatever a null or
        /// empty parent means is decided by the code that reads these nodes.
        /// </summary>
        private string _parentId = null;

        #endregion

        #region 属性
        /// <summary>
        /// 自增编号
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 树结构所属类型ID
        /// </summary>
        public int TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// 树结构节点编号（单位维护中作为单位编号）
        /// </summary>
        public string MenuId
        {
            get { return _menuId; }
            set { _menuId = value; }
        }

        /// <summary>
        /// 树结构节点名称（单位维护中作为单位名称）
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; }
        }

        /// <summary>
        /// 树结构的父结点编号
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }
        #endregion
    }
}
