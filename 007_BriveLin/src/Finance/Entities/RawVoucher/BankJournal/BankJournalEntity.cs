/*
 * Represents one bank journal row, holding account, bank, period, voucher and amount fields. It
 * also has read-only display projections: datef renders date as text, incomespendingdirectf
 * exposes the direction enum as an int, and IsPersonal classifies the row from its brief and
 * remark text.
 */
using System;
using NotesManagement.Entities.Capital.BankJournal;

namespace Finance.Entities.RawVoucher.BankJournal
{
    /// <summary>
    /// 银行流水大账
    /// </summary>
    public class BankJournalEntity
    {

        public long? id { get; set; }
               public int accountid { get; set; }
        public long banksid { get; set; }
        public int period { get; set; }
        public virtual Nullable<int> voucherno { get; set; }

        public virtual string subjectname { get; set; }
        public virtual string datef
        {
            // Uses a fixed pattern of four-digit year, two-digit month and two-digit day joined by
            // hyphens, and is recomputed on every read, so it always follows date.
            get { return date.ToString("yyyy-MM-dd"); }
        }
        public DateTime date { get; set; }
        public string brief { get; set; }

        private string _companyname;

        public string companyname
        {
            get { return _companyname; }
            set { _companyname = value; }
        }
        /// <summary>
        /// Stored in its own backing field, separate from voucherno; setting one does not update
        /// the other.
        /// </summary>
        public virtual string vouchernof
        {
            get { return _vouchernof; }
            set { _vouchernof = value; }
        }
        public long? subjectid { get; set; }
        public long? voucherid { get; set; }

        private String _vouchernof;
       
        public decimal? incomeamount { get; set; }
        public decimal? spendingamount { get; set; }
        public decimal? balance { get; set; }
        public string remark { get; set; }
        public bool isdeleted { get; set; }
        public DateTime createtime { get; set; }
        public DateTime updatetime { get; set; }
        public virtual int selfdefinedsymbol { get; set; }

        public IncomeSpendingDirect incomespendingdirect { get; set; }

        public virtual int LineNo { get; set; }

        public virtual int incomespendingdirectf
        {
            // Casts to the enum's underlying int, so the number follows whatever values
            // IncomeSpendingDirect defines.
            get { return (int)incomespendingdirect; }
        }

        /// <summary>
        /// True when brief or remark contains the text 个人 or the character held in semicolon; a row
        /// whose brief and remark are both null or empty yields false.
        /// </summary>
        public virtual bool IsPersonal
        {
            get
            {
                var semicolon = Convert.ToChar(0x3B);
                // Null is replaced with empty text so IndexOf is never called on a null reference.
                var briefText = brief ?? string.Empty;
                var remarkText = remark ?? string.Empty;
                //首先判断分录与账户是否为个人账户
                return briefText.IndexOf("个人") != -1 ||
                    remarkText.IndexOf("个人") != -1 ||
                    briefText.IndexOf(semicolon) != -1 ||
                    remarkText.IndexOf(semicolon) != -1;
            }
        }
    }
}
