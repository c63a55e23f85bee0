namespace Tax.Declaration
{
    public class AssessmentGridRow
    {
        private  string assessmentAgencyUuid = "";
        private  string applicationApprovalUuid = "";
        private  string processInstanceId = "";
        private  string registrationSerial = "";
        private  string taxItemCode = "";
        private  string taxCategoryCode = "";
        private  string assessmentStartDate = "";
        private  string assessmentEndDate = "";
        private  string actualCollectionPeriodEnd = "";
        private  string taxBasisDocumentTypeCode = "";
        private  string assessmentType = "";
        private  string assessedAmount = "";
        private  string assessedRate = "";
        private  string remarks = "";
        private  string taxBureauCode = "";
        private  string businessVoucherUuid = "";
        private  string entryDate = "";
        private  string entryOfficerCode = "";
        private  string modifiedDate = "";
        private  string modifierCode = "";

        public string AssessmentAgencyUuid
        {
            get { return assessmentAgencyUuid; }
            set { assessmentAgencyUuid = value; }
        }

        public string ApplicationApprovalUuid
        {
            get { return applicationApprovalUuid; }
            set { applicationApprovalUuid = value; }
        }

        public string lcslid
        {
            get { return processInstanceId; }
            set { processInstanceId = value; }
        }

        public string RegistrationSerial
        {
            get { return registrationSerial; }
            set { registrationSerial = value; }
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

        public string AssessmentStartDate
        {
            get { return assessmentStartDate; }
            set { assessmentStartDate = value; }
        }

        public string AssessmentEndDate
        {
            get { return assessmentEndDate; }
            set { assessmentEndDate = value; }
        }

        public string ActualCollectionPeriodEnd
        {
            get { return actualCollectionPeriodEnd; }
            set { actualCollectionPeriodEnd = value; }
        }

        public string TaxBasisDocumentTypeCode
        {
            get { return taxBasisDocumentTypeCode; }
            set { taxBasisDocumentTypeCode = value; }
        }

        public string AssessmentType
        {
            get { return assessmentType; }
            set { assessmentType = value; }
        }

        public string AssessedAmount
        {
            get { return assessedAmount; }
            set { assessedAmount = value; }
        }

        public string AssessedRate
        {
            get { return assessedRate; }
            set { assessedRate = value; }
        }

        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

        public string TaxBureauCode
        {
            get { return taxBureauCode; }
            set { taxBureauCode = value; }
        }

        public string BusinessVoucherUuid
        {
            get { return businessVoucherUuid; }
            set { businessVoucherUuid = value; }
        }

        public string EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public string EntryOfficerCode
        {
            get { return entryOfficerCode; }
            set { entryOfficerCode = value; }
        }

        public string ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        public string ModifierCode
        {
            get { return modifierCode; }
            set { modifierCode = value; }
        }
    }
}
