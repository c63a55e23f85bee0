/*
 * Carries the same two strings as the get-data model plus rowNum, all plain settable properties
 * with no validation.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
    public class CompanyTaxPostUrlDataA201010 : BaseModel
    {
        public string activity { get; set; }

        public string reportname { get; set; }

        public string rowNum { get; set; }
    }
}
