namespace NotesManagement.Entities.Invoice.Dto {

    /// <summary>
    /// 往来科目返回用DTO
    /// </summary>
    public class ComeAndGoSubjectDsp {

        /// <summary>
        /// 购方名称
        /// </summary>
        public string Purchaser { get; set; }

        /// <summary>
        /// 购方税号
        /// </summary>
        public string PurchaserTaxNum { get; set; }

        /// <summary>
        /// 科目ID(预览接口有值)
        /// </summary>
        public string SubjectId { get; set; }

        /// <summary>
        /// 科目信息(预览接口有值)
        /// </summary>
        public string SubjectInfo { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public virtual string SubjectName { get; set; }

        /// <summary>
        /// 匹配度
        /// </summary>
        public virtual int MatchPercent { get; set; }
    }
}
