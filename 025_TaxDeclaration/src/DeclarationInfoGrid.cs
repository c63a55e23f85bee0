/*
 * Holds one declaration record as a set of string values, one private field per item, each exposed
 * through a public property whose getter returns the field and whose setter overwrites it with no
 * parsing, validation or side effects. Codes, amounts, rates, dates and flags all pass through as
 * the text they were given. There are no methods, and no state is shared between instances.
 * Properties can be set in any order, and nothing is derived from another value.
 */
using System.Windows.Forms;
using System.Xml.XPath;

namespace Tax.Declaration
{
    /// <summary>
    /// A reference type with only auto-style pass-through members. Two holders of the same instance
    /// see each other's assignments, and nothing here copies values on the way in or out.
    /// </summary>
    public class DeclarationInfoGrid
    {
        /// <summary>
        /// No field has an initializer, so every value is null until its setter runs. A getter on
        /// an unset item returns null, not an empty string or zero.
        /// </summary>
        private string levyItemCode;

        private string levyCategoryCode;

        private string levySubItemCode;

        private string industryCode;

        private string taxpayerTypeCode;

        private string collectionMethodCode;

        private string paymentPeriodCode;

        private string declarationTypeCode;

        /// <summary>
        /// Separate from paymentPeriodCode. Writing one leaves the other unchanged, so callers that
        /// need both must set both.
        /// </summary>
        private string paymentPeriod;

        private string preferentialTypeCode;

        /// <summary>
        /// Kept as text, so any formatting of the total (separators, decimal places, sign) stays
        /// exactly as supplied. No sum is computed from the other amount fields.
        /// </summary>
        private string payableAmountTotal;

        /// <summary>
        /// The start and end of the tax period are stored independently. The class does not compare
        /// them or check their format.
        /// </summary>
        private string taxPeriodStart;

        private string taxPeriodEnd;

        private string registrationTypeCode;

        private string affiliationCode;

        private string levyMethodCode;

        /// <summary>
        /// Sales revenue and the tax basis are separate fields. Neither is calculated from the
        /// other here.
        /// </summary>
        private string salesRevenue;

        private string taxBasis;

        private string declarationPeriod;

        /// <summary>
        /// Rates are strings too, so "0.03" and "3%" are both accepted unchanged. No arithmetic
        /// uses them inside this class.
        /// </summary>
        private string taxRate;

        private string levyRate;

        private string taxAmount;

        /// <summary>
        /// This field's public accessor is the property ssglyDm, not a property named after the
        /// field.
        /// </summary>
        private string taxAdministratorCode;

        private string taxAuthorityCode;

        private string supervisingTaxOfficeCode;

        private string taxOfficeCode;

        /// <summary>
        /// Distinct from payableTax. Each has its own property and storage, and setting one does
        /// not affect the other.
        /// </summary>
        private string payableTax1;

        private string reliefAmount;

        private string payableTax;

        private string dueTax;

        private string deductibleBalance;

        private string cumulativeBalance;

        private string taxSourceNo;

        private string accountingRegistrationNo;

        private string recognitionCertUuid;

        private string recognitionVoucherUuid;

        /// <summary>
        /// Flag fields accept any string. No set of allowed values is enforced, and null stays
        /// possible.
        /// </summary>
        private string voidFlag;

        private string serviceIncomeDeduction;

        private string salesGoodsDeduction;

        private string reliefNatureCode;

        private string assessedRatio;

        private string assessedAmount;

        private string comprehensiveTaxType;

        /// <summary>
        /// Separate from taxRate, with its own accessor TaxRate1. The two rates are never
        /// reconciled here.
        /// </summary>
        private string taxRate1;

        private string withholdingFlag;

        private string reliefFlag1;

        private string revenueTaxableQuantity;

        private string taxableAmount;

        private string deductionAmount;

        private string isReportingEntity;

        private string periodicFlag;

        /// <summary>
        /// The validity start and end are stored as independent strings. The class does not compare
        /// them.
        /// </summary>
        private string recognitionValidFrom;

        private string recognitionValidTo;

        private string proxyInvoiceAmount;

        private string registrationNo;

        private string invoiceTypeCode;

        private string consolidatedPaymentFlag;

        private string smallEnterpriseCarryover;

        private string vatLowRateTaxAmount;

        /// <summary>
        /// Every property below follows the same shape: the getter returns its field and the setter
        /// assigns it. A null assignment is stored as null.
        /// </summary>
        public string LevyItemCode
        {
            get { return this.levyItemCode; }
            set { this.levyItemCode = value; }
        }

        public string LevyCategoryCode
        {
            get { return this.levyCategoryCode; }
            set { this.levyCategoryCode = value; }
        }

        public string LevySubItemCode
        {
            get { return this.levySubItemCode; }
            set { this.levySubItemCode = value; }
        }

        public string IndustryCode
        {
            get { return this.industryCode; }
            set { this.industryCode = value; }
        }

        public string TaxpayerTypeCode
        {
            get { return this.taxpayerTypeCode; }
            set { this.taxpayerTypeCode = value; }
        }

        public string CollectionMethodCode
        {
            get { return this.collectionMethodCode; }
            set { this.collectionMethodCode = value; }
        }

        public string PaymentPeriodCode
        {
            get { return this.paymentPeriodCode; }
            set { this.paymentPeriodCode = value; }
        }

        public string DeclarationTypeCode
        {
            get { return this.declarationTypeCode; }
            set { this.declarationTypeCode = value; }
        }

        public string PaymentPeriod
        {
            get { return this.paymentPeriod; }
            set { this.paymentPeriod = value; }
        }

        public string PreferentialTypeCode
        {
            get { return this.preferentialTypeCode; }
            set { this.preferentialTypeCode = value; }
        }

        public string PayableAmountTotal
        {
            get { return this.payableAmountTotal; }
            set { this.payableAmountTotal = value; }
        }

        /// <summary>
        /// Assigning here changes only taxPeriodStart. TaxPeriodEnd keeps whatever value it already
        /// held.
        /// </summary>
        public string TaxPeriodStart
        {
            get { return this.taxPeriodStart; }
            set { this.taxPeriodStart = value; }
        }

        public string TaxPeriodEnd
        {
            get { return this.taxPeriodEnd; }
            set { this.taxPeriodEnd = value; }
        }

        public string RegistrationTypeCode
        {
            get { return this.registrationTypeCode; }
            set { this.registrationTypeCode = value; }
        }

        public string AffiliationCode
        {
            get { return this.affiliationCode; }
            set { this.affiliationCode = value; }
        }

        public string LevyMethodCode
        {
            get { return this.levyMethodCode; }
            set { this.levyMethodCode = value; }
        }

        public string SalesRevenue
        {
            get { return this.salesRevenue; }
            set { this.salesRevenue = value; }
        }

        public string TaxBasis
        {
            get { return this.taxBasis; }
            set { this.taxBasis = value; }
        }

        public string DeclarationPeriod
        {
            get { return this.declarationPeriod; }
            set { this.declarationPeriod = value; }
        }

        /// <summary>
        /// Returns the rate exactly as stored. Callers that need a number must parse it themselves
        /// and handle null or non-numeric text.
        /// </summary>
        public string TaxRate
        {
            get { return this.taxRate; }
            set { this.taxRate = value; }
        }

        public string LevyRate
        {
            get { return this.levyRate; }
            set { this.levyRate = value; }
        }

        public string TaxAmount
        {
            get { return this.taxAmount; }
            set { this.taxAmount = value; }
        }

        /// <summary>
        /// Reads and writes taxAdministratorCode. It is the only member that touches that field, so
        /// code looking for a property matching the field's name will not find it.
        /// </summary>
        public string ssglyDm
        {
            get { return this.taxAdministratorCode; }
            set { this.taxAdministratorCode = value; }
        }

        public string TaxAuthorityCode
        {
            get { return this.taxAuthorityCode; }
            set { this.taxAuthorityCode = value; }
        }

        public string SupervisingTaxOfficeCode
        {
            get { return this.supervisingTaxOfficeCode; }
            set { this.supervisingTaxOfficeCode = value; }
        }

        public string TaxOfficeCode
        {
            get { return this.taxOfficeCode; }
            set { this.taxOfficeCode = value; }
        }

        /// <summary>
        /// Backed by payableTax1. The PayableTax property further down reads a different field.
        /// </summary>
        public string PayableTax1
        {
            get { return this.payableTax1; }
            set { this.payableTax1 = value; }
        }

        public string ReliefAmount
        {
            get { return this.reliefAmount; }
            set { this.reliefAmount = value; }
        }

        public string PayableTax
        {
            get { return this.payableTax; }
            set { this.payableTax = value; }
        }

        public string DueTax
        {
            get { return this.dueTax; }
            set { this.dueTax = value; }
        }

        public string DeductibleBalance
        {
            get { return this.deductibleBalance; }
            set { this.deductibleBalance = value; }
        }

        public string CumulativeBalance
        {
            get { return this.cumulativeBalance; }
            set { this.cumulativeBalance = value; }
        }

        public string TaxSourceNo
        {
            get { return this.taxSourceNo; }
            set { this.taxSourceNo = value; }
        }

        public string AccountingRegistrationNo
        {
            get { return this.accountingRegistrationNo; }
            set { this.accountingRegistrationNo = value; }
        }

        public string RecognitionCertUuid
        {
            get { return this.recognitionCertUuid; }
            set { this.recognitionCertUuid = value; }
        }

        public string RecognitionVoucherUuid
        {
            get { return this.recognitionVoucherUuid; }
            set { this.recognitionVoucherUuid = value; }
        }

        /// <summary>
        /// Returns whatever string was last assigned, or null if none was.
        /// </summary>
        public string VoidFlag
        {
            get { return this.voidFlag; }
            set { this.voidFlag = value; }
        }

        public string ServiceIncomeDeduction
        {
            get { return this.serviceIncomeDeduction; }
            set { this.serviceIncomeDeduction = value; }
        }

        public string SalesGoodsDeduction
        {
            get { return this.salesGoodsDeduction; }
            set { this.salesGoodsDeduction = value; }
        }

        public string ReliefNatureCode
        {
            get { return this.reliefNatureCode; }
            set { this.reliefNatureCode = value; }
        }

        public string AssessedRatio
        {
            get { return this.assessedRatio; }
            set { this.assessedRatio = value; }
        }

        public string AssessedAmount
        {
            get { return this.assessedAmount; }
            set { this.assessedAmount = value; }
        }

        public string ComprehensiveTaxType
        {
            get { return this.comprehensiveTaxType; }
            set { this.comprehensiveTaxType = value; }
        }

        /// <summary>
        /// Backed by taxRate1. TaxRate reads the separate taxRate field.
        /// </summary>
        public string TaxRate1
        {
            get { return this.taxRate1; }
            set { this.taxRate1 = value; }
        }

        public string WithholdingFlag
        {
            get { return this.withholdingFlag; }
            set { this.withholdingFlag = value; }
        }

        /// <summary>
        /// Backed by reliefFlag1. There is no unsuffixed relief flag field in this class to keep in
        /// step with.
        /// </summary>
        public string ReliefFlag1
        {
            get { return this.reliefFlag1; }
            set { this.reliefFlag1 = value; }
        }

        public string RevenueTaxableQuantity
        {
            get { return this.revenueTaxableQuantity; }
            set { this.revenueTaxableQuantity = value; }
        }

        public string TaxableAmount
        {
            get { return this.taxableAmount; }
            set { this.taxableAmount = value; }
        }

        public string DeductionAmount
        {
            get { return this.deductionAmount; }
            set { this.deductionAmount = value; }
        }

        public string IsReportingEntity
        {
            get { return this.isReportingEntity; }
            set { this.isReportingEntity = value; }
        }

        public string PeriodicFlag
        {
            get { return this.periodicFlag; }
            set { this.periodicFlag = value; }
        }

        /// <summary>
        /// Stored without date parsing, so the text format is whatever the caller supplied.
        /// </summary>
        public string RecognitionValidFrom
        {
            get { return this.recognitionValidFrom; }
            set { this.recognitionValidFrom = value; }
        }

        public string RecognitionValidTo
        {
            get { return this.recognitionValidTo; }
            set { this.recognitionValidTo = value; }
        }

        public string ProxyInvoiceAmount
        {
            get { return this.proxyInvoiceAmount; }
            set { this.proxyInvoiceAmount = value; }
        }

        public string RegistrationNo
        {
            get { return this.registrationNo; }
            set { this.registrationNo = value; }
        }

        public string InvoiceTypeCode
        {
            get { return this.invoiceTypeCode; }
            set { this.invoiceTypeCode = value; }
        }

        /// <summary>
        /// Like the other flags, this takes any string, including null, without checking.
        /// </summary>
        public string ConsolidatedPaymentFlag
        {
            get { return this.consolidatedPaymentFlag; }
            set { this.consolidatedPaymentFlag = value; }
        }

        public string SmallEnterpriseCarryover
        {
            get { return this.smallEnterpriseCarryover; }
            set { this.smallEnterpriseCarryover = value; }
        }

        /// <summary>
        /// The last pass-through accessor. Its value stays independent of TaxAmount and the other
        /// amount fields, since nothing sums or splits them.
        /// </summary>
        public string VatLowRateTaxAmount
        {
            get { return this.vatLowRateTaxAmount; }
            set { this.vatLowRateTaxAmount = value; }
        }
    }
}
