/*
 * Carries two strings, activity and reportname, each kept in a private field behind a get/set pair
 * that does no checks, so a null value is kept as given.
 */
using Newtonsoft.Json.Converters;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tax.Declaration
{
    public class CompanyTaxGetUrlDataA201020 : BaseModel
    {
        private string activityValue;
        /// <summary>
        /// No name attribute is applied, so the lowercase property names are what reflection sees.
        /// </summary>
        public string activity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return activityValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                activityValue = value;
            }
        }
        private string reportNameValue;
        public string reportname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return reportNameValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportNameValue = value;
            }
        }

    }
}
