/*
 * Carries one set of invoice-related values as string properties over private fields, with no
 * logic beyond reading and writing each field. All values are null until set. An instance is tied
 * to a declaration only by the string held in DeclarationUuid.
 */
namespace Tax.Declaration
{
    public class OtherInvoiceGrid
    {
        private string declarationUuid;
        /// <summary>
        /// The sequence is stored as text, so sorting by it compares characters: "10" sorts before
        /// "9" unless the caller parses it.
        /// </summary>
        private string voucherSequence;
        private string taxCollectionCode;
        private string budgetSubjectCode;
        private string budgetDistributionCode;
        private string taxCertificateCode;
        /// <summary>
        /// The amount is not parsed or rounded here, so a value such as "12.50" comes back exactly
        /// as it was assigned.
        /// </summary>
        private string payableTaxAmount;
        private string adminRegionCode;
        private string levyItemCode;
        private string levyCategoryCode;
        /// <summary>
        /// No check ties this ratio to the amount above, because the two are independent strings.
        /// </summary>
        private string distributionRatio;

        public string DeclarationUuid
        {
            get { return declarationUuid; }
            set { this.declarationUuid = value; }
        }

        public string VoucherSequence
        {
            get { return voucherSequence; }
            set { this.voucherSequence = value; }
        }

        public string TaxCollectionCode
        {
            get { return taxCollectionCode; }
            set { this.taxCollectionCode = value; }
        }

        public string BudgetSubjectCode
        {
            get { return budgetSubjectCode; }
            set { this.budgetSubjectCode = value; }
        }

        public string BudgetDistributionCode
        {
            get { return budgetDistributionCode; }
            set { this.budgetDistributionCode = value; }
        }

        public string TaxCertificateCode
        {
            get { return taxCertificateCode; }
            set { this.taxCertificateCode = value; }
        }

        public string PayableTaxAmount
        {
            get { return payableTaxAmount; }
            set { this.payableTaxAmount = value; }
        }

        public string AdminRegionCode
        {
            get { return adminRegionCode; }
            set { this.adminRegionCode = value; }
        }

        public string LevyItemCode
        {
            get { return levyItemCode; }
            set { this.levyItemCode = value; }
        }

        public string LevyCategoryCode
        {
            get { return levyCategoryCode; }
            set { this.levyCategoryCode = value; }
        }

        public string DistributionRatio
        {
            get { return distributionRatio; }
            set { this.distributionRatio = value; }
        }
    }
}
