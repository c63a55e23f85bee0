namespace NorsaLin.Entities.Transition {
    /// <summary>
    /// Represents a subject type.
    /// </summary>
    public class SubjectType : NorsaLin.Entities.EntityBase.Entity {
        
        /// <summary>
        /// 标准性质
        /// </summary>
        public int StandardId { get; set; }
        
        /// <summary>
        /// 科目编码
        /// </summary>
        public int Code { get; set; }
        
        /// <summary>
        /// 科目类型名称
        /// </summary>
        public string Name { get; set; }
    }
}
