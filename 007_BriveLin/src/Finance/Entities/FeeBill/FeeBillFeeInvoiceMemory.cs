/*
 * Holds one remembered row for an account that ties a bill type, invoice item, company name and
 * tax number to an internal flag.
 */
using System;
namespace Finance.Entities.FeeBill
{
    public class FeeBillFeeInvoiceMemory
    {
        public long id { get; set; }
        public int accountid { get; set; }
        public int billtype { get; set; }
        public string invitem { get; set; }
        public string companyname { get; set; }
        public string taxno { get; set; }
        public bool isinternal { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no linked fee.
        /// </summary>
        public Nullable<long> feesid { get; set; }
        public Nullable<DateTime> createdtime { get; set; }
        public Nullable<DateTime> updatedtime { get; set; }
    }
}
