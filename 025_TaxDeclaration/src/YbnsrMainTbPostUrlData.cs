/*
 * Carries the five string parameters of a request that saves the general taxpayer's main table.
 * The constructor assigns all five through their property setters. It derives the report name and
 * the kind from two lookups on the same form code.
 */
using System.Xml.Serialization;

namespace Tax.Declaration
{
    public class YbnsrMainTbPostUrlData : BaseModel
    {

        /// <summary>
        /// Backing fields for activity, reportname, Kind, Code and Account, in that order; this
        /// class touches each one only through its property.
        /// </summary>
        private string fho;

        private string fhp;

        private string fhq;

        private string fhr;

        private string fhs;

        /// <summary>
        /// Request for saving the general taxpayer's main table; its kind is the levy type of the form,
        /// and the other parameters go out empty until a caller sets them.
        /// </summary>
        public YbnsrMainTbPostUrlData(DeclareNature declareNature)
        {
            activity = "savefiles";
            // The report name depends on the declare nature: the nature's enum name, from
            // ToString, is the key looked up under the ybnsr100101 form code.
            reportname = Tool.GetDicValue(-1, DeclareDm.ybnsr100101, declareNature.ToString());
            // Kind uses the same form code, but passed as its integer value to a note lookup
            // instead of the value lookup above.
            Kind = Tool.GetDictNote((int)DeclareDm.ybnsr100101);
            Code = "";
            Account = "";
        }

        public string activity
        {
            get
            {
                return this.fho;
            }
            set
            {
                this.fho = value;
            }
        }

        public string reportname
        {
            get
            {
                return this.fhp;
            }
            set
            {
                this.fhp = value;
            }
        }

        public string Kind
        {
            get
            {
                return this.fhq;
            }
            set
            {
                this.fhq = value;
            }
        }

        public string Code
        {
            get
            {
                return this.fhr;
            }
            set
            {
                this.fhr = value;
            }
        }

        public string Account
        {
            get
            {
                return this.fhs;
            }
            set
            {
                this.fhs = value;
            }
        }
    }
}
