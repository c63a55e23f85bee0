/*
 * Carries three settable strings, activity, reportname and TaxpayerId, on a BaseModel-derived
 * class with no logic of its own.
 */
namespace Tax.Declaration
{
    public class CompanyTaxPostUrlDataA201020 : BaseModel
    {
        private string activityValue;
        private string reportNameValue;
        private string taxpayerIdValue;

        public string activity { get; set; }

        public string reportname { get; set; }

        public string TaxpayerId { get; set; }
    }
}
