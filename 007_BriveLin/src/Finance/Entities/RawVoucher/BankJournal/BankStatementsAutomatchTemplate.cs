/*
 * Stores a named, per-user and per-account layout for reading a bank statement spreadsheet, tied
 * to a bank record through banksid. It holds a title row index, string column settings for date,
 * brief, counterparties, trade type, amounts, remark and balance, two flags and an income symbol.
 * The class is plain auto-properties and checks nothing itself.
 */
namespace Finance.Entities.RawVoucher.BankJournal
{
    /// <summary>
    /// 银行流水Excel自动生成实体类-实例对象
    /// </summary>
    public class BankStatementsAutomatchTemplate
    {
        public long id
        {
            get; set;
        }

        public int userid
        {
            get; set;
        }

        public int accountid
        {
            get; set;
        }

        public long banksid
        {
            get; set;
        }

        public string name
        {
            get; set;
        }

        /// <summary>
        /// This is a plain int with no range check here, so 0 and negative values are stored as
        /// given.
        /// </summary>
        public int titlerowindex
        {
            get; set;
        }

        public string datecolumn
        {
            get; set;
        }

        public string briefcolumn
        {
            get; set;
        }

        /// <summary>
        /// No column setting is required or cleared by this flag or by issameincomepaycolumn; any
        /// matching between them is up to the code that reads the template.
        /// </summary>
        public bool isdiffcompanycolumn
        {
            get; set;
        }

        public string payerorsamecolumn
        {
            get; set;
        }

        public string recipientcolumn
        {
            get; set;
        }

        public bool issameincomepaycolumn
        {
            get; set;
        }

        public string tradetypecolumn
        {
            get; set;
        }

        public string incomesymbol
        {
            get; set;
        }

        public string incomeamountorsamecolumn
        {
            get; set;
        }

        public string spendingamountcolumn
        {
            get; set;
        }

        public string remarkcolumn
        {
            get; set;
        }

        public string balancecolumn
        {
            get; set;
        }

        /// <summary>
        /// Deletion is recorded as a flag on the record, and nothing in this class filters on it.
        /// </summary>
        public bool isdeleted
        {
            get; set;
        }
    }
}
