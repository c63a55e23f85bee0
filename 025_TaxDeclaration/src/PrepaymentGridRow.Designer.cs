namespace Tax.Declaration
{
    public class PrepaymentGridRow
    {
        private  string prepaymentTreasuryUuid = "";
        private  string taxItemCode = "";
        private  string taxCategoryCode = "";
        private  string registrationSerial = "";
        private  string taxPeriodStart = "";
        private  string taxPeriodEnd = "";
        private  string prepaymentTotal = "";
        private  string prepaymentBalance = "";
        private  string taxCollectionMethodCode = "";
        private  string taxBureauCode = "";
        private  string actualTaxRegion = "";
        private  string industryCode = "";

        public string PrepaymentTreasuryUuid
        {
            get { return prepaymentTreasuryUuid; }
            set { prepaymentTreasuryUuid = value; }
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

        public string RegistrationSerial
        {
            get { return registrationSerial; }
            set { registrationSerial = value; }
        }

        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }

        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }

        public string PrepaymentTotal
        {
            get { return prepaymentTotal; }
            set { prepaymentTotal = value; }
        }

        public string PrepaymentBalance
        {
            get { return prepaymentBalance; }
            set { prepaymentBalance = value; }
        }

        public string TaxCollectionMethodCode
        {
            get { return taxCollectionMethodCode; }
            set { taxCollectionMethodCode = value; }
        }

        public string TaxBureauCode
        {
            get { return taxBureauCode; }
            set { taxBureauCode = value; }
        }

        public string ActualTaxRegion
        {
            get { return actualTaxRegion; }
            set { actualTaxRegion = value; }
        }

        public string IndustryCode
        {
            get { return industryCode; }
            set { industryCode = value; }
        }
    }
}
