namespace NorsaLin.Entities.Transition {
    /// <summary>
    /// Represents a subject map.
    /// </summary>
    public class SubjectMap {
        
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// 原账套号
        /// </summary>
        public int FromAccountId { get; set; }
        
        /// <summary>
        /// 原节点号
        /// </summary>
        public long FromSubjectId { get; set; }
        
        /// <summary>
        /// 目标账套号
        /// </summary>
        public int ToAccountId { get; set; }
        
        /// <summary>
        /// 目标节点号
        /// </summary>
        public long ToSubjectId { get; set; }
        
        /// <summary>
        /// 原科目
        /// </summary>
        public virtual NorsaLin.Entities.Transition.Subject FromSubject { get; set; }
        
        /// <summary>
        /// 目标科目
        /// </summary>
        public virtual NorsaLin.Entities.Transition.Subject ToSubject { get; set; }
    }
}
