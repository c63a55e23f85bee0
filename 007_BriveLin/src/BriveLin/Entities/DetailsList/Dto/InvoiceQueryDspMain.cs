/*
 * One invoice in a query result: its id, code and number, the company name, the linked voucher,
 * and its detail lines.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.DetailsList.Dto
{
    public class InvoiceQueryDspMain
    {
        public string InvId { get; set; }
        public string InvCode { get; set; }
        public string InvNum { get; set; }
        public string CompName { get; set; }
        public string VoucherNo { get; set; }
        public string VoucherId { get; set; }
        /// <summary>
        /// Not initialised here, so it is null until assigned.
        /// </summary>
        public List<InvoiceQueryDspDetails> Details { get; set; }
    }
}
