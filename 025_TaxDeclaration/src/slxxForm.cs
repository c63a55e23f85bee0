/*
 * Holds ten string values as get/set properties over private fields, with no validation,
 * conversion or derived values, and each unset property returns null. Property names differ from
 * field names, so the accessor bodies alone define which field each property uses.
 */
using System.Xml.Serialization;

namespace Tax.Declaration
{
    public class slxxForm
    {
        private string sfdlsbField;
        private string dlrmcField;
        private string dlrdzField;
        private string dlrsfzjzlDm1Field;
        private string dlrsfzjhm1Field;
        private string sqrField;
        private string smrField;
        private string slrqField;
        private string slrField;
        private string slswjgField;
        public string AgentCode
        {
            get
            {
                return this.sfdlsbField;
            }
            set
            {
                this.sfdlsbField = value;
            }
        }
        public string AgentName
        {
            get
            {
                return this.dlrmcField;
            }
            set
            {
                this.dlrmcField = value;
            }
        }
        public string AgentAddress
        {
            get
            {
                return this.dlrdzField;
            }
            set
            {
                this.dlrdzField = value;
            }
        }
        /// <summary>
        /// AgentIdTypeCode and AgentIdNumber are independent strings. Nothing ties the number's
        /// format to the type code, so a caller that sets one must set the matching other itself.
        /// </summary>
        public string AgentIdTypeCode
        {
            get
            {
                return this.dlrsfzjzlDm1Field;
            }
            set
            {
                this.dlrsfzjzlDm1Field = value;
            }
        }
        public string AgentIdNumber
        {
            get
            {
                return this.dlrsfzjhm1Field;
            }
            set
            {
                this.dlrsfzjhm1Field = value;
            }
        }
        /// <summary>
        /// ApplicantName, SubmitterName and HandlerName share their names with GridRecord
        /// properties but are separate fields on a separate object. Values are not copied between
        /// the two.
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
                return this.smrField;
            }
            set
            {
                this.smrField = value;
            }
        }
        /// <summary>
        /// HandlerDate is a string, so a date is stored in whatever text form the caller supplies.
        /// No parsing, ordering or range check happens here.
        /// </summary>
        public string HandlerDate
        {
            get
            {
                return this.slrqField;
            }
            set
            {
                this.slrqField = value;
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
        public string TaxOfficeName
        {
            get
            {
                return this.slswjgField;
            }
            set
            {
                this.slswjgField = value;
            }
        }
    }
}
