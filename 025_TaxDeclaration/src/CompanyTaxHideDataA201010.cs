/*
 * Holds four unchecked strings, SubmissionUuid, FilingNumber, TaxPeriodStart and TaxPeriodEnd,
 * with no logic beyond what BaseModel supplies.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
    public class CompanyTaxHideDataA201010 : BaseModel
    {
        public string SubmissionUuid { get; set; }
        public string FilingNumber { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
    }
}
