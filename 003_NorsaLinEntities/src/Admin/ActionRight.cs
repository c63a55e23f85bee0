namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 编辑角色的更新列表传参
    /// </summary>
    public class ActionRight
    {
        /// <summary>
        /// 绝对ID
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public int RoleRowId { set; get; }
        /// <summary>
        /// 操作编码
        /// </summary>
        public ActionState ActionId { set; get; }
        /// <summary>
        /// 是否授权
        /// </summary>
        public bool Permission { set; get; } = true;
    }
}
