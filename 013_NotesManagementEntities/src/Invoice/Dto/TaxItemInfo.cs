/*
 * Pairs a tax item's Id with its detail text, as one dropdown choice.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using System.Runtime.CompilerServices;

    public class TaxItemInfo
    {
        public string Id { get; set; }

        public string TaxItemDetail { get; set; }
    }
}
