/*
 * Gathers criteria for querying sale invoices: account, date range, start and end numbers as text,
 * purchaser and saler details, and status and source flags.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    using System;

    public class QuerySaleInvoiceInput
    {
        public int? AccountId { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime DateEnd { get; set; }

        public string NoStart { get; set; }

        public string NoEnd { get; set; }

        public string PurchaserName { get; set; }

        public string PurchaserTaxNum { get; set; }

        public string SalerTaxNum { get; set; }

        public bool? IsFillEnded { get; set; }

        public bool? CreatedVoucher { get; set; }

        /// <summary>
        /// These plain bools default to false, unlike the nullable flags above, so an unset source
        /// reads as false.
        /// </summary>
        public bool ByImport { get; set; }

        public bool ByDownload { get; set; }

        public bool ByManual { get; set; }
    }
}
