/*
 * Holds one 往来科目 entry for a seller: its name and tax number, plus the subject's id and text.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 数据结构：往来科目
    /// </summary>
    public class IncomeComeAndGoSubjectDsp
    {
        public string Saler { get; set; }

        public string SalerTaxNum { get; set; }

        public string SubjectId { get; set; }

        public string SubjectInfo { get; set; }

    }
}
