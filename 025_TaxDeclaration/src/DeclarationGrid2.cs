/*
 * Holds one row of tax declaration data as a flat set of text properties covering item and
 * category codes, the tax period, deadlines, rates, amounts, authority codes, record identifiers
 * and flags. It has no methods or behavior; callers set and read each property directly. Every
 * value, amounts, rates and dates included, is a string, so parsing and formatting are left to the
 * code that fills or reads it.
 */
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Tax.Declaration
{
    /// <summary>
    /// Each property stays null until assigned, and none depends on another, so callers may fill
    /// them in any order.
    /// </summary>
    public class DeclarationGrid2
    {
        public string TaxItemCode { get; set; }
        public string TaxCategoryCode { get; set; }
        public string TaxSubitemCode { get; set; }
        public string IndustryCode { get; set; }
        public string TaxPeriodCode { get; set; }
        public string CollectionMethodCode { get; set; }
        /// <summary>
        /// Deadline codes and the deadline values are separate properties, and nothing here keeps a
        /// code and its matching date in step.
        /// </summary>
        public string PaymentDeadlineCode { get; set; }
        public string DeclarationDeadlineCode { get; set; }
        public string PaymentDeadline { get; set; }
        public string PreferentialTypeCode { get; set; }
        public string PayableTotal { get; set; }
        /// <summary>
        /// Start and end are stored independently, with no check that the start falls before the
        /// end.
        /// </summary>
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string RegistrationTypeCode { get; set; }
        public string AffiliationCode { get; set; }
        public string CollectionTypeCode { get; set; }
        public string SalesRevenue { get; set; }
        public string TaxBasis { get; set; }
        public string DeclarationDeadline { get; set; }
        /// <summary>
        /// Rates are kept as text, so a value such as "0.03" must be converted before it is used in
        /// arithmetic.
        /// </summary>
        public string TaxRate { get; set; }
        public string CollectionRate { get; set; }
        public string TaxAmount { get; set; }
        public string ssglyDm { get; set; }
        public string TaxAuthorityCode { get; set; }
        public string SupervisingTaxOfficeCode { get; set; }
        public string TaxOfficeCode { get; set; }
        public string PayableTaxAmountOne { get; set; }
        public string ReducedTaxAmount { get; set; }
        public string PayableTaxAmount { get; set; }
        public string TaxDue { get; set; }
        public string AssessedTaxBalance { get; set; }
        public string CombinedDeductionBalance { get; set; }
        public string SerialNumber { get; set; }
        public string AccountingRegistrationNo { get; set; }
        public string RecordTaxUuid { get; set; }
        public string RecordVoucherUuid { get; set; }
        public string ChargeFlag { get; set; }
        public string ReceivableOffset { get; set; }
        public string SalesOffset { get; set; }
        public string ReliefNatureCode { get; set; }
        public string AssessedRatio { get; set; }
        public string AssessedAmount { get; set; }
        public string CompositeTaxRate { get; set; }
        public string TaxRateSecond { get; set; }
        public string UndeductedFlag { get; set; }
        public string CalculationFlagOne { get; set; }
        public string AdvanceTaxRate { get; set; }
        public string DeclaredAmount { get; set; }
        public string DeductibleAmount { get; set; }
        public string IsDeclaredFlag { get; set; }
        public string HistoricalFlag { get; set; }
        /// <summary>
        /// The validity start and end are likewise independent strings with no range check.
        /// </summary>
        public string RecordValidStart { get; set; }
        public string RecordValidEnd { get; set; }
        public string InvoiceReceivedAmount { get; set; }
        public string RegistrationNo { get; set; }
        public string VoucherTypeCode { get; set; }
        public string ReductionFlag { get; set; }
        public string ExemptionBasisAmount { get; set; }
        public string VatReducedTaxAmount { get; set; }
    }
}
