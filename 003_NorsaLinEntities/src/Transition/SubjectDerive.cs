namespace NorsaLin.Entities.Transition
{
    /// <summary>科目全称搜索返回模型</summary>
    public class SubjectDerive : Subject
    {
        /// <summary>科目类型</summary>
        public string subjectType { get; set; }

    }
}
