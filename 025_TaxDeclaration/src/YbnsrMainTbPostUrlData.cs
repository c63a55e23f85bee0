using System.Xml.Serialization;

namespace Tax.Declaration
{
    public class YbnsrMainTbPostUrlData : BaseModel
    {

        private string fho;

        private string fhp;

        private string fhq;

        private string fhr;

        private string fhs;

        /// <summary>
        /// This constructor sets no field, so all five properties start null until the caller
        /// assigns them.
        /// </summary>
        public YbnsrMainTbPostUrlData(DeclareNature declareNature)
        {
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

        /// <summary>
        /// Kind, Code and Account keep their Pascal case. The JSON keys therefore differ in casing
        /// from activity and reportname, so neither group can be renamed to match the other without
        /// changing the output.
        /// </summary>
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
