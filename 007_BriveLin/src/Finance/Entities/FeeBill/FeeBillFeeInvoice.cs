/*
 * Holds one invoice record: stored fields for amounts, states, image paths and linked ids, then
 * virtual members that the class never fills itself, apart from indatef, which formats indate.
 */
namespace Finance.Entities.FeeBill
{
    using System;

    public class FeeBillFeeInvoice
    {
        public long id { get; set; }

        public int accountid { get; set; }

        public string remoteguid { get; set; }

        public int? billtype { get; set; }

        public string invno { get; set; }

        public string invitem { get; set; }

        public string companyname { get; set; }

        public string taxno { get; set; }

        public decimal? amount { get; set; }

        public DateTime? indate { get; set; }

        public bool isinternal { get; set; }

        public decimal? fueladditional { get; set; }

        public int? recognitionstate { get; set; }

        public int? billstate { get; set; }

        public string imgnativepath { get; set; }

        public string imgremotepath { get; set; }

        public long? feesid { get; set; }

        public long? voucherid { get; set; }

        public bool isdeleted { get; set; }

        public DateTime? createdtime { get; set; }

        public DateTime? updatedtime { get; set; }

        /// <summary>
        /// Unlike createdtime and updatedtime, these two are not nullable, so an unset value reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime remoteuploadtime { get; set; }

        public DateTime remoteupdtime { get; set; }

        /// <summary>
        /// Text form of indate, as FeeBillBankBackBill.indatef: year-month-day, or an empty string
        /// when there is no date.
        /// </summary>
        public virtual string indatef
        {
            // Any time of day in indate is dropped; only year, month and day remain, zero-padded
            // to four, two and two digits.
            get { return indate.HasValue ? indate.Value.ToString("yyyy-MM-dd") : string.Empty; }
        }

        /// <summary>
        /// These name strings sit beside the numeric billtype, recognitionstate and billstate
        /// fields, and nothing here keeps them in step.
        /// </summary>
        public virtual string billtypename { get; set; }

        public virtual string recognitionstatename { get; set; }

        public virtual string billstatename { get; set; }

        public virtual DateTime? indatestart { get; set; }

        public virtual DateTime? indateend { get; set; }

        public virtual DateTime? remoteuploadtimestart { get; set; }

        public virtual DateTime? remoteuploadtimeend { get; set; }

        public virtual string vouchernolink { get; set; }

        public virtual string feesname { get; set; }

        public virtual int rowno { get; set; }
    }
}
