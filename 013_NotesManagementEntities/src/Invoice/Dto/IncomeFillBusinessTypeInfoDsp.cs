/*
 * Holds one income invoice detail line as text: seller and tax number, goods, rate and spec, with
 * the subject id and info set for it.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using System.Runtime.CompilerServices;

    public class IncomeFillBusinessTypeInfoDsp
    {
        public string DetailId { get; set; }

        public string SalerTaxNum { get; set; }

        public string Saler { get; set; }

        public string GoodsName { get; set; }

        /// <summary>
        /// The rate is stored as a string, so callers must parse it before using it in arithmetic.
        /// </summary>
        public string TaxRate { get; set; }

        public string SpecType { get; set; }

        public string SubjectId { get; set; }

        public string SubjectInfo { get; set; }
    }
}
