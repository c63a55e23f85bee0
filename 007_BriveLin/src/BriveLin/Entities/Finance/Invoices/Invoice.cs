/*
 * Models an invoice header with buyer and seller names, their tax ids, and money figures, plus
 * payment and line-detail collections; Total is worked out from Amount and Tax rather than stored.
 */
namespace BriveLin.Entities.Finance.Invoices
{
    using System;
    using System.Collections.Generic;

    public class Invoice
    {
        public long Id { get; set; }
        public InvoiceType TypeId { get; set; }
        public string Code { get; set; }
        public string No { get; set; }
        public DateTime Date { get; set; }
        public string Purchaser { get; set; }
        public string PurchaseTaxId { get; set; }
        public string Saler { get; set; }
        public string SaleTaxId { get; set; }
        public decimal Amount { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Tax { get; set; }

        /// <summary>
        /// Computed on every read, with no setter: for example, Amount 100 and Tax 13 give a Total
        /// of 113.
        /// </summary>
        public decimal Total
        {
            get { return Amount + Tax; }
        }

        /// <summary>
        /// No constructor creates these virtual collections, so they stay null until something
        /// assigns them.
        /// </summary>
        public virtual ICollection<InvoicePay> Pays { get; set; }
        public virtual ICollection<InvoiceDetail> Details { get; set; }
    }
}
