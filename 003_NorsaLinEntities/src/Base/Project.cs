namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// Project records form a tree through ParentId; a null ParentId marks a root. Nothing here
    /// stops a cycle or a dangling parent id.
    /// </summary>
    public class Project : EntityBase.AccountEntity<long>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string Nick { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 父结点ID
        /// </summary>
        public long? ParentId { get; set; }
    }
}
