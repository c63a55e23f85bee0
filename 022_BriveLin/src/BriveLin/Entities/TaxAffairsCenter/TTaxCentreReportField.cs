namespace BriveLin.Entities.TaxAffairsCenter
{
    /// <summary>
    /// One field of a declaration form: its code and value.
    /// </summary>
    public class TTaxCentreReportField
    {
        public long id { get; set; }
        public long reportid { get; set; }
        public string code { get; set; }
        public string value { get; set; }
    }
}
