namespace BriveLin.Entities.TaxAffairsCenter
{
    /// <summary>
    /// A declaration form of a per-period tax category; code is the template's reportcode, data the
    /// form's content.
    /// </summary>
    public class TTaxcentreReport
    {
        public long id { get; set; }
        public long categoryid { get; set; }
        public string code { get; set; }
        public string data { get; set; }
        public int seq { get; set; }
    }
}
