/*
 * Holds, as plain property bags with no logic, one head office's figures and a grid of its branch
 * rows, which TertiaryDeclarationBundle pairs together. Every HeadOfficeInfo value is a string
 * stored exactly as assigned, including amounts, rates, flags and period bounds, so parsing,
 * formatting and checks fall to whoever fills or reads it. Nothing links the two halves: the
 * bundle does not check that branch rows belong to the head office, and its properties start null
 * until set.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    /// <summary>
    /// Each property wraps its own private field with no conversion, so null, empty text or
    /// non-numeric amounts are kept as given.
    /// </summary>
    public class HeadOfficeInfo
    {
        private string _allocationStandardUuid;
        public string AllocationStandardUuid
        {
            get { return _allocationStandardUuid; }
            set { _allocationStandardUuid = value; }
        }
        private string _recordSequence;
        public string RecordSequence
        {
            get { return _recordSequence; }
            set { _recordSequence = value; }
        }
        private string _declarationUuid;
        public string DeclarationUuid
        {
            get { return _declarationUuid; }
            set { _declarationUuid = value; }
        }
        private string _taxPeriodStart;
        public string TaxPeriodStart
        {
            get { return _taxPeriodStart; }
            set { _taxPeriodStart = value; }
        }
        private string _taxPeriodEnd;
        public string TaxPeriodEnd
        {
            get { return _taxPeriodEnd; }
            set { _taxPeriodEnd = value; }
        }
        private string _headOfficeTaxpayerId;
        public string HeadOfficeTaxpayerId
        {
            get { return _headOfficeTaxpayerId; }
            set { _headOfficeTaxpayerId = value; }
        }
        private string _headOfficeRegistrationNumber;
        public string HeadOfficeRegistrationNumber
        {
            get { return _headOfficeRegistrationNumber; }
            set { _headOfficeRegistrationNumber = value; }
        }
        /// <summary>
        /// The tax amounts from here on are text, not decimals, and no code here sums the head
        /// office and branch shares or compares them with PayableIncomeTax.
        /// </summary>
        private string _payableIncomeTax;
        public string PayableIncomeTax
        {
            get { return _payableIncomeTax; }
            set { _payableIncomeTax = value; }
        }
        private string _headOfficeApportionedTax;
        public string HeadOfficeApportionedTax
        {
            get { return _headOfficeApportionedTax; }
            set { _headOfficeApportionedTax = value; }
        }
        private string _headOfficeFiscalAllocatedTax;
        public string HeadOfficeFiscalAllocatedTax
        {
            get { return _headOfficeFiscalAllocatedTax; }
            set { _headOfficeFiscalAllocatedTax = value; }
        }
        private string _branchApportionedTax;
        public string BranchApportionedTax
        {
            get { return _branchApportionedTax; }
            set { _branchApportionedTax = value; }
        }
        /// <summary>
        /// This flag and the rate after it are independent strings, and nothing ties the rate's
        /// value to the flag's value.
        /// </summary>
        private string _isReducedTaxExemption;
        public string IsReducedTaxExemption
        {
            get { return _isReducedTaxExemption; }
            set { _isReducedTaxExemption = value; }
        }
        private string _reducedTaxExemptionRate;
        public string ReducedTaxExemptionRate
        {
            get { return _reducedTaxExemptionRate; }
            set { _reducedTaxExemptionRate = value; }
        }
        private string _supplementOrRefundFlag;
        public string SupplementOrRefundFlag
        {
            get { return _supplementOrRefundFlag; }
            set { _supplementOrRefundFlag = value; }
        }
    }
    /// <summary>
    /// Wraps the branch rows in one list that is not created here, so BranchItems is null until a
    /// caller assigns one and readers must check before iterating.
    /// </summary>
    public class BranchInfoGrid
    {
        private List<EnterpriseIncomeTaxBranchGridItem> _branchItems;
        public List<EnterpriseIncomeTaxBranchGridItem> BranchItems
        {
            get { return _branchItems; }
            set { _branchItems = value; }
        }
    }
    /// <summary>
    /// A202000: the head office's figures and its branches' rows of one distribution table.
    /// </summary>
    public class TertiaryDeclarationBundle
    {
        /// <summary>
        /// Both parts are set independently and default to null, so a bundle may hold a head office
        /// with no branch grid, or the reverse.
        /// </summary>
        public HeadOfficeInfo HeadOffice { get; set; }
        public BranchInfoGrid Branches { get; set; }
    }
}
