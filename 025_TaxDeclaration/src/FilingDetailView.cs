namespace Tax.Declaration
{
    /// <summary>
    /// Wraps a single TaxpayerFilingForm. Taxpayer is null until it is assigned.
    /// </summary>
    public class FilingDetailView
    {
        private TaxpayerFilingForm taxpayer;
        public TaxpayerFilingForm Taxpayer
        {
            get { return taxpayer; }
            set { this.taxpayer = value; }
        }
    }
}
