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
        /// 匹配度 of Purchaser and SubjectName, from 0 to 100; a subclass may override it.
        /// </summary>
        public virtual int Matchpercent
        {
            get { return MatchPercentHelper.Compute(Purchaser, SubjectName); }
        }


    }
}
