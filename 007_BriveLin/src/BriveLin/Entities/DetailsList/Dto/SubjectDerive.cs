/*
 * Extends the NorsaLin transition Subject, named through the using alias, with one extra string
 * for the subject category.
 */
using BriveLin.Entities.Finance.Ledger;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace BriveLin.Entities.DetailsList.Dto
{
    public class SubjectDerive : Subject
    {
        /// <summary>
        /// 科目类别（B\S\E\C）
        /// </summary>
        public string subjectType { get; set; }
    }
}
