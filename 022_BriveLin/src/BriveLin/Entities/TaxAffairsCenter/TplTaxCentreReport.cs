/*
 * Plain data row linking a report code and name to a category code, with an integer seq and an
 * isdeleted flag.
 */
namespace BriveLin.Entities.TaxAffairsCenter
{
    public class TplTaxCentreReport
    {
        public int id { get; set; }
        public string categorycode { get; set; }
        public string reportcode { get; set; }
        public string reportname { get; set; }
        public bool isdeleted { get; set; }
        public int seq { get; set; }
    }
}
