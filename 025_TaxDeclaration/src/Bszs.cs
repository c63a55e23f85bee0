/*
 * Plain data holders for tax filing records. Every field is a string with public get and set and
 * no validation, so dates, codes and amounts stay as text and the caller does any parsing.
 * SfzrdBackInfo holds one FilingGrid, which holds the list of rows; either reference stays null
 * until assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    #region 
    /// <summary>
    /// Holds one tax item's period, deadlines, filing, voucher and payment details, with each code
    /// kept beside its display name.
    /// </summary>
    public class DeclarationRow
    {
        public string TaxItemCode { get; set; }
        public string TaxItemName { get; set; }
        public string TaxCategoryCode { get; set; }
        public string TaxCategoryName { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string FilingDeadline { get; set; }
        public string PaymentDeadlineCode { get; set; }
        public string PaymentDeadlineName { get; set; }
        public string VoucherTypeCode { get; set; }
        public string FilingDate { get; set; }
        public string FilingStatus { get; set; }
        public string VoucherSerialNo { get; set; }
        public string FilingUuid { get; set; }
        public string PayableTaxAmount { get; set; }
        public string PaymentStatus { get; set; }
    }
    #endregion
    #region 
    /// <summary>
    /// A narrower record keyed by accounting item instead of tax item, with period, deadlines and
    /// filing status but no payment or voucher fields.
    /// </summary>
    public class ReturnRow
    {
        public string AccountingItemCode { get; set; }
        public string AccountingItemName { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string FilingDeadline { get; set; }
        public string PaymentDeadlineCode { get; set; }
        public string PaymentDeadlineName { get; set; }
        public string FilingStatus { get; set; }
    }
    #endregion
    #region
    /// <summary>
    /// Carries tax item and accounting item fields side by side; unlike DeclarationRow it has no
    /// FilingDate or FilingUuid.
    /// </summary>
    public class TaxableInfo
    {
        public string TaxItemCode { get; set; }
        public string TaxItemName { get; set; }
        public string TaxCategoryCode { get; set; }
        public string TaxCategoryName { get; set; }
        public string PaymentDeadlineCode { get; set; }
        public string PaymentDeadlineName { get; set; }
        public string FilingDeadline { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
        public string FilingStatus { get; set; }
        public string PaymentStatus { get; set; }
        public string PayableTaxAmount { get; set; }
        public string VoucherTypeCode { get; set; }
        public string VoucherSerialNo { get; set; }
        public string AccountingItemName { get; set; }
        public string AccountingItemCode { get; set; }
    }

    #endregion

    #region

    public class SfzrdBackInfo
    {
        public FilingGrid Grid { get; set; }
    }

    public class FilingGrid
    {
        /// <summary>
        /// Starts null on a new FilingGrid, so check it before enumerating.
        /// </summary>
        public List<TaxItemRow> Rows { get; set; }
    }

    #endregion
}
