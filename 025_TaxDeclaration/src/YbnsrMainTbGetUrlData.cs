/*
 * Holds the two string parameters, activity and report name, of a request for the main table; with
 * no constructor, both stay null until a caller sets them.
 */
using System.Xml.Serialization;


namespace Tax.Declaration {
    public class YbnsrMainTbGetUrlData : BaseModel {
        
        /// <summary>
        /// Backing fields for activity and reportname, in that order.
        /// </summary>
        private string fhm;
        
        private string fhn;
        
        public string activity {
            get {
                return this.fhm;
            }
            set {
                this.fhm = value;
            }
        }
        
        public string reportname {
            get {
                return this.fhn;
            }
            set {
                this.fhn = value;
            }
        }
    }
}
