using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities
{
    /// <summary>
    /// 菜单树
    /// </summary>
    public class MenuTree 
    {

        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 类型ID， 8菜单，9按钮
        /// </summary>
        public int TypeId { get; set; }


        
        /// <summary>
        /// 编码
        /// </summary>
        public string MenuId { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        public string MenuName { get; set; }


        /// <summary>
        /// 父节点ID
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 是否带操作:0否1是
        /// </summary>
        public bool NeedAction { get; set; }
    }
}
