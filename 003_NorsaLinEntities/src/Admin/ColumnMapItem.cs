namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 用户导列映射项
    /// </summary>
    public class ColumnMapItem
    {
        /// <summary>
        /// 表格中列名称。当是NULL时，忽略，不导入
        /// </summary>
        public string ColumnName { set; get; }
        /// <summary>
        /// 复制原属性名或最终表达式
        /// </summary>
        public string SrcName { set; get; }
        /// <summary>
        /// 目标属性名或最终表达式
        /// </summary>
        public string NewName { set; get; }
    }
}
