/*
 * Summarizes income invoices as two string fields and two decimal totals.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using System.Runtime.CompilerServices;

    public class IncomeInvoiceSummary
    {
        public string Fplx { get; set; }

        /// <summary>
        /// Fpsl is text, while Hjje and Hjse are decimals.
        /// </summary>
        public string Fpsl { get; set; }

        public decimal Hjje { get; set; }

        public decimal Hjse { get; set; }
    }
}
