namespace Tax.Declaration
{
    public class ReliefInfoGridRow
    {
        private string taxVoucherUuid = "";
        private string registrationSerial = "";
        private string reliefTaxTypeCode = "";
        private string taxItemCode = "";
        private string taxCategoryCode = "";
        private string reliefProjectCategoryCode = "";
        private string reliefProjectSubcategoryCode = "";
        private string reliefDocumentCode = "";
        private string reliefTypeCode = "";
        private string reliefMethodCode = "";
        private string reliefBasisTypeCode = "";
        private string reliefStartDate = "";
        private string reliefEndDate = "";
        private string applicableReliefSummaryCode = "";
        private string applicableReliefCategoryCode = "";
        private string applicableReliefSubcategoryCode = "";
        private string reductionRange = "";
        private string reductionRate = "";
        private string reductionAmount = "";
        private string actualReductionDate = "";

        public string TaxVoucherUuid
        {
            get { return taxVoucherUuid; }
            set { taxVoucherUuid = value; }
        }

        public string RegistrationSerial
        {
            get { return registrationSerial; }
            set { registrationSerial = value; }
        }

        public string ReliefTaxTypeCode
        {
            get { return reliefTaxTypeCode; }
            set { reliefTaxTypeCode = value; }
        }

        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { taxItemCode = value; }
        }

        public string TaxCategoryCode
        {
            get { return taxCategoryCode; }
            set { taxCategoryCode = value; }
        }

        public string ReliefProjectCategoryCode
        {
            get { return reliefProjectCategoryCode; }
            set { reliefProjectCategoryCode = value; }
        }

        public string ReliefProjectSubcategoryCode
        {
            get { return reliefProjectSubcategoryCode; }
            set { reliefProjectSubcategoryCode = value; }
        }

        public string ReliefDocumentCode
        {
            get { return reliefDocumentCode; }
            set { reliefDocumentCode = value; }
        }

        public string ReliefTypeCode
        {
            get { return reliefTypeCode; }
            set { reliefTypeCode = value; }
        }

        public string ReliefMethodCode
        {
            get { return reliefMethodCode; }
            set { reliefMethodCode = value; }
        }

        public string ReliefBasisTypeCode
        {
            get { return reliefBasisTypeCode; }
            set { reliefBasisTypeCode = value; }
        }

        public string ReliefStartDate
        {
            get { return reliefStartDate; }
            set { reliefStartDate = value; }
        }

        public string ReliefEndDate
        {
            get { return reliefEndDate; }
            set { reliefEndDate = value; }
        }

        public string ApplicableReliefSummaryCode
        {
            get { return applicableReliefSummaryCode; }
            set { applicableReliefSummaryCode = value; }
        }

        public string ApplicableReliefCategoryCode
        {
            get { return applicableReliefCategoryCode; }
            set { applicableReliefCategoryCode = value; }
        }

        public string ApplicableReliefSubcategoryCode
        {
            get { return applicableReliefSubcategoryCode; }
            set { applicableReliefSubcategoryCode = value; }
        }

        public string ReductionRange
        {
            get { return reductionRange; }
            set { reductionRange = value; }
        }

        public string ReductionRate
        {
            get { return reductionRate; }
            set { reductionRate = value; }
        }

        public string ReductionAmount
        {
            get { return reductionAmount; }
            set { reductionAmount = value; }
        }

        public string ActualReductionDate
        {
            get { return actualReductionDate; }
            set { actualReductionDate = value; }
        }
    }
}
