namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>
    /// 科目
    /// </summary>
    public class SubjectBasicInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 科目代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 科目名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 科目全名
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 科目简称
        /// </summary>
        public string Nick { get; set; }
    }
}
