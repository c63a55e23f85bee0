/*
 * Holds bank detail settings for one account: optional ids of a bank and of income and pay
 * companies and persons, two integer selectors, and strings for brief, voucher creation and
 * summary settings. Every id is nullable, so a new instance has none set, while the two int
 * selectors start at 0.
 */
namespace Finance.Entities.RawVoucher.BankJournal
{
    /// <summary>
    /// 银行明细设置实体类-实例对象
    /// </summary>
    public class BankStatementsConfig
    {
        /// <summary>
        /// Unlike the template's long id, this id is a nullable int, so an unsaved record can carry
        /// null.
        /// </summary>
        public int? id
        {
            get; set;
        }

        public int? accountid
        {
            get; set;
        }

        public long? banksid
        {
            get; set;
        }

        public long? incomecompsid
        {
            get; set;
        }

        public long? incomepersonsid
        {
            get; set;
        }

        public long? paycompsid
        {
            get; set;
        }

        public long? paypersonsid
        {
            get; set;
        }

        public int voucherdateset
        {
            get; set;
        }

        public string briefset
        {
            get; set;
        }

        public string briefcustom
        {
            get; set;
        }

        public int vouchercreateset
        {
            get; set;
        }

        public string vouchercreatecustom
        {
            get; set;
        }

        public string voucherdetailsummary
        {
            get; set;
        }

        /// <summary>
        /// The three reserved strings are given no meaning anywhere in this class.
        /// </summary>
        public string reservedfield1
        {
            get; set;
        }

        public string reservedfield2
        {
            get; set;
        }

        public string reservedfield3
        {
            get; set;
        }
    }
}
