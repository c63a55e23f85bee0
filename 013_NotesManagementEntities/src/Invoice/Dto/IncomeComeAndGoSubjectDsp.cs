/*
 * Pairs a seller and its tax number with a subject's id, info and name, plus an integer match
 * percent.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using System.Runtime.CompilerServices;

    public class IncomeComeAndGoSubjectDsp
    {
        public string Saler { get; set; }

        public string SalerTaxNum { get; set; }

        public string SubjectId { get; set; }

        public string SubjectInfo { get; set; }

        /// <summary>
        /// Only SubjectName and MatchPercent are virtual, so a derived class can override them.
        /// </summary>
        public virtual string SubjectName { get; set; }

        public virtual int MatchPercent { get; set; }
        
    }
}
