/*
 * Plain holder of two string values, activity and reportname, with no logic of its own.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
    public class CompanyTaxGetUrlDataA201010 : BaseModel
    {
        public string activity { get; set; }

        public string reportname { get; set; }
    }
}
