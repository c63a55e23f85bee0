/*
 * Holds invoice query criteria; every value-type field is nullable, so each one can be left
 * without a value, unlike the matching fields on Invoice.
 */
namespace BriveLin.Entities.Finance.Invoices
{
    using System;

    public class GetInvoiceInput
    {
        public InvoiceType? TypeId { get; set; }
        public string Code { get; set; }
        public string No { get; set; }
        /// <summary>
        /// DateStart and DateEnd are two separate bounds, compared with the single Date on Invoice.
        /// </summary>
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }
        public string Purchaser { get; set; }
        public string PurchaseTaxId { get; set; }
        public string Saler { get; set; }
        public string SaleTaxId { get; set; }
        /// <summary>
        /// HasVoucher has no matching field on Invoice.
        /// </summary>
        public bool? HasVoucher { get; set; }
    }
}
