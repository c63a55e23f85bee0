namespace Tax.Declaration
{
    /// <summary>
    /// Wraps a single TaxpayerRecord. Taxpayer is null until it is assigned.
    /// </summary>
    public class FilingDetailView
    {
        private TaxpayerRecord taxpayer;
        public TaxpayerRecord Taxpayer
        {
            get { return taxpayer; }
            set { this.taxpayer = value; }
        }
    }
}
