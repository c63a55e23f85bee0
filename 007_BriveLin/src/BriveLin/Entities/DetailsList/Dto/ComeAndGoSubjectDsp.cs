namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 数据结构：往来科目
    /// </summary>
    public class ComeAndGoSubjectDsp
    {
        public string Purchaser { get; set; }

        public string PurchaserTaxNum { get; set; }

        public string SubjectId { get; set; }

        public string SubjectInfo { get; set; }

        /// <summary>
        /// Virtual so a derived type can supply the name.
        /// </summary>
        public virtual string SubjectName { get; set; }

        /// <summary>
        /// Always 0 here; a subclass can override it with a real score.
        /// </summary>
        public virtual int Matchpercent
        {
            get { return 0; }
        }


    }
}
