/*
 * Holds one row of text values in 43 private string fields, each exposed through a public property
 * whose getter returns the field and whose setter overwrites it. Nothing is parsed, validated or
 * derived, and no property reads another, so callers may set them in any order. A property that
 * was never set returns null. Because every value is a string, numbers and dates stay exactly as
 * assigned, and any formatting or numeric checking belongs to the code that sets or reads them.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// Each property pairs with its backing field by the field named in its accessors, not by name:
    /// the property names do not spell their field names. A maintainer moving or renaming a value
    /// must change the getter and setter together, or the two will read and write different fields.
    /// </summary>
    public class GridRecord
    {
        /// <summary>
        /// Every field is a string that starts as null. Each is touched only by the two accessors
        /// of a single property below, and nowhere else in this class.
        /// </summary>
        private string ewblxhField;
        private string lmcField;
        private string asysljsxseField;
        private string yshwxseField;
        private string yslwxseField;
        private string syslNsjctzxseField;
        private string ajybfjsxseField;
        private string jybfNsjctzxseField;
        private string mdtbfckxseField;
        private string msxseField;
        private string mshwxseField;
        private string mslwxseField;
        private string xxseField;
        private string jxseField;
        private string sqldseField;
        private string jxsezcField;
        private string mdtytseField;
        private string syslNsjcybjseField;
        private string ydksehjField;
        private string sjdkseField;
        private string ynseField;
        private string qmldseField;
        private string jybfYnseField;
        private string jybfNsjcybjseField;
        private string ynsejzeField;
        private string ynsehjField;
        private string qcwjseField;
        private string ssckkjzyjkstseField;
        private string bqyjseField;
        private string fcyjseField;
        private string ckkjzyjksyjseField;
        private string bqjnsqynseField;
        private string bqjnqjseField;
        private string qmwjseField;
        private string qmwjseQjseField;
        private string bqybtseField;
        private string jzjtsjtseField;
        private string qcwjcbseField;
        private string bqrkcbseField;
        private string qmwjcbseField;
        private string sqrField;
        private string smrxmField;
        private string slrField;
        /// <summary>
        /// RecordSerial shows the pattern every property here follows: set stores the assigned
        /// reference and get returns it as stored. Assigning "0012" and reading it back yields
        /// "0012" with the leading zeros kept, and assigning null clears the value.
        /// </summary>
        public string RecordSerial
        {
            get
            {
                return this.ewblxhField;
            }
            set
            {
                this.ewblxhField = value;
            }
        }
        public string Category
        {
            get
            {
                return this.lmcField;
            }
            set
            {
                this.lmcField = value;
            }
        }
        public string ItemCode
        {
            get
            {
                return this.asysljsxseField;
            }
            set
            {
                this.asysljsxseField = value;
            }
        }
        /// <summary>
        /// ItemWeight and ItemVolume are strings like every other property, so a value such as
        /// "3,5" is kept verbatim and no culture rules apply. Comparing or summing them requires
        /// the caller to parse them with its own culture choice.
        /// </summary>
        public string ItemWeight
        {
            get
            {
                return this.yshwxseField;
            }
            set
            {
                this.yshwxseField = value;
            }
        }
        public string ItemVolume
        {
            get
            {
                return this.yslwxseField;
            }
            set
            {
                this.yslwxseField = value;
            }
        }
        /// <summary>
        /// ItemCategoryRef and ItemCategoryCode are backed by two separate fields,
        /// syslNsjctzxseField and syslNsjcybjseField. Setting one leaves the other unchanged.
        /// </summary>
        public string ItemCategoryRef
        {
            get
            {
                return this.syslNsjctzxseField;
            }
            set
            {
                this.syslNsjctzxseField = value;
            }
        }
        public string ItemLabel
        {
            get
            {
                return this.ajybfjsxseField;
            }
            set
            {
                this.ajybfjsxseField = value;
            }
        }
        /// <summary>
        /// ItemLabelRef and LabelCategoryCode are likewise kept in two separate fields,
        /// jybfNsjctzxseField and jybfNsjcybjseField. Nothing here keeps them consistent with each
        /// other or with ItemLabel.
        /// </summary>
        public string ItemLabelRef
        {
            get
            {
                return this.jybfNsjctzxseField;
            }
            set
            {
                this.jybfNsjctzxseField = value;
            }
        }
        public string StatusCode
        {
            get
            {
                return this.mdtbfckxseField;
            }
            set
            {
                this.mdtbfckxseField = value;
            }
        }
        public string Status
        {
            get
            {
                return this.msxseField;
            }
            set
            {
                this.msxseField = value;
            }
        }
        public string StatusDate
        {
            get
            {
                return this.mshwxseField;
            }
            set
            {
                this.mshwxseField = value;
            }
        }
        public string StatusNote
        {
            get
            {
                return this.mslwxseField;
            }
            set
            {
                this.mslwxseField = value;
            }
        }
        public string Remark
        {
            get
            {
                return this.xxseField;
            }
            set
            {
                this.xxseField = value;
            }
        }
        public string Reference
        {
            get
            {
                return this.jxseField;
            }
            set
            {
                this.jxseField = value;
            }
        }
        /// <summary>
        /// Unlike the others, this property's name matches its backing field without the "Field"
        /// suffix and is lowercase. C# member names are case-sensitive, so callers must write it as
        /// sqldse.
        /// </summary>
        public string sqldse
        {
            get
            {
                return this.sqldseField;
            }
            set
            {
                this.sqldseField = value;
            }
        }
        public string ReferenceCode
        {
            get
            {
                return this.jxsezcField;
            }
            set
            {
                this.jxsezcField = value;
            }
        }
        public string StatusTag
        {
            get
            {
                return this.mdtytseField;
            }
            set
            {
                this.mdtytseField = value;
            }
        }
        public string ItemCategoryCode
        {
            get
            {
                return this.syslNsjcybjseField;
            }
            set
            {
                this.syslNsjcybjseField = value;
            }
        }
        public string TransactionId
        {
            get
            {
                return this.ydksehjField;
            }
            set
            {
                this.ydksehjField = value;
            }
        }
        public string TransactionDate
        {
            get
            {
                return this.sjdkseField;
            }
            set
            {
                this.sjdkseField = value;
            }
        }
        /// <summary>
        /// Amount, AmountValue and AmountNote are three independent fields. A caller that sets
        /// Amount to "100" still reads null from AmountValue unless that property is set too.
        /// </summary>
        public string Amount
        {
            get
            {
                return this.ynseField;
            }
            set
            {
                this.ynseField = value;
            }
        }
        /// <summary>
        /// TotalAmount is not computed from other properties; it returns whatever was last assigned
        /// to it. For example, after Amount = "40" and LabelAmount = "60", TotalAmount still
        /// returns null until it is set itself.
        /// </summary>
        public string TotalAmount
        {
            get
            {
                return this.qmldseField;
            }
            set
            {
                this.qmldseField = value;
            }
        }
        public string LabelAmount
        {
            get
            {
                return this.jybfYnseField;
            }
            set
            {
                this.jybfYnseField = value;
            }
        }
        public string LabelCategoryCode
        {
            get
            {
                return this.jybfNsjcybjseField;
            }
            set
            {
                this.jybfNsjcybjseField = value;
            }
        }
        public string AmountValue
        {
            get
            {
                return this.ynsejzeField;
            }
            set
            {
                this.ynsejzeField = value;
            }
        }
        public string AmountNote
        {
            get
            {
                return this.ynsehjField;
            }
            set
            {
                this.ynsehjField = value;
            }
        }
        /// <summary>
        /// The Contact properties each keep their own field. ContactEmail and ContactEmailAlt do
        /// not fall back to one another, so an empty or null primary leaves the alternate
        /// untouched.
        /// </summary>
        public string ContactName
        {
            get
            {
                return this.qcwjseField;
            }
            set
            {
                this.qcwjseField = value;
            }
        }
        public string ContactRecordStatus
        {
            get
            {
                return this.ssckkjzyjkstseField;
            }
            set
            {
                this.ssckkjzyjkstseField = value;
            }
        }
        public string ContactPhone
        {
            get
            {
                return this.bqyjseField;
            }
            set
            {
                this.bqyjseField = value;
            }
        }
        public string ContactEmail
        {
            get
            {
                return this.fcyjseField;
            }
            set
            {
                this.fcyjseField = value;
            }
        }
        public string ContactEmailAlt
        {
            get
            {
                return this.ckkjzyjksyjseField;
            }
            set
            {
                this.ckkjzyjksyjseField = value;
            }
        }
        public string AddressLine
        {
            get
            {
                return this.bqjnsqynseField;
            }
            set
            {
                this.bqjnsqynseField = value;
            }
        }
        public string AddressCity
        {
            get
            {
                return this.bqjnqjseField;
            }
            set
            {
                this.bqjnqjseField = value;
            }
        }
        /// <summary>
        /// ZipCode and ZipCodeExt are stored apart, in qmwjseField and qmwjseQjseField. Nothing
        /// joins them or checks their length, so a caller that needs the full code must combine the
        /// two strings itself.
        /// </summary>
        public string ZipCode
        {
            get
            {
                return this.qmwjseField;
            }
            set
            {
                this.qmwjseField = value;
            }
        }
        public string ZipCodeExt
        {
            get
            {
                return this.qmwjseQjseField;
            }
            set
            {
                this.qmwjseQjseField = value;
            }
        }
        public string BankName
        {
            get
            {
                return this.bqybtseField;
            }
            set
            {
                this.bqybtseField = value;
            }
        }
        /// <summary>
        /// The getter returns the full stored string as assigned, with no masking or trimming, so
        /// whatever text was set is handed back unchanged.
        /// </summary>
        public string BankAccount
        {
            get
            {
                return this.jzjtsjtseField;
            }
            set
            {
                this.jzjtsjtseField = value;
            }
        }
        public string OwnerName
        {
            get
            {
                return this.qcwjcbseField;
            }
            set
            {
                this.qcwjcbseField = value;
            }
        }
        public string OwnerId
        {
            get
            {
                return this.bqrkcbseField;
            }
            set
            {
                this.bqrkcbseField = value;
            }
        }
        public string OwnerPhone
        {
            get
            {
                return this.qmwjcbseField;
            }
            set
            {
                this.qmwjcbseField = value;
            }
        }
        /// <summary>
        /// ApplicantName, SubmitterName and HandlerName share their names with properties on
        /// slxxForm, but here they live in this object's own fields. Nothing in this class copies
        /// values to or from that form.
        /// </summary>
        public string ApplicantName
        {
            get
            {
                return this.sqrField;
            }
            set
            {
                this.sqrField = value;
            }
        }
        public string SubmitterName
        {
            get
            {
                return this.smrxmField;
            }
            set
            {
                this.smrxmField = value;
            }
        }
        public string HandlerName
        {
            get
            {
                return this.slrField;
            }
            set
            {
                this.slrField = value;
            }
        }
    }
}
