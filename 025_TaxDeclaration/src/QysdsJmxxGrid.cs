/*
 * Describes tax relief records as a grid: ReliefGrid carries a list of ReliefGridItem rows, and
 * each row is a flat set of string properties with no behaviour. Codes, period bounds, rates,
 * amounts and the date are all kept as text exactly as assigned, so no value is parsed, validated
 * or cross-checked here. Callers fill a list, assign it to ReliefItems and read rows back in list
 * order, and the grid never creates a list itself.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    /// <summary>
    /// ReliefItems starts null rather than empty, so an unset grid and a grid with zero rows look
    /// different to readers, who must handle both.
    /// </summary>
    public class ReliefGrid
    {
        private List<ReliefGridItem> _reliefItems;
        public List<ReliefGridItem> ReliefItems
        {
            get { return _reliefItems; }
            set { _reliefItems = value; }
        }
    }

    /// <summary>
    /// One relief row, whose many code properties are independent, so nothing ensures that a
    /// subcategory matches its category or that a subtype matches its type.
    /// </summary>
    public class ReliefGridItem
    {
        private string _voucherUuid;
        public string VoucherUuid
        {
            get { return _voucherUuid; }
            set { _voucherUuid = value; }
        }

        private string _registrationNumber;
        public string RegistrationNumber
        {
            get { return _registrationNumber; }
            set { _registrationNumber = value; }
        }

        private string _reliefPropertyCode;
        public string ReliefPropertyCode
        {
            get { return _reliefPropertyCode; }
            set { _reliefPropertyCode = value; }
        }

        private string _taxItemCode;
        public string TaxItemCode
        {
            get { return _taxItemCode; }
            set { _taxItemCode = value; }
        }

        private string _taxCategoryCode;
        public string TaxCategoryCode
        {
            get { return _taxCategoryCode; }
            set { _taxCategoryCode = value; }
        }

        private string _reliefItemCategoryCode;
        public string ReliefItemCategoryCode
        {
            get { return _reliefItemCategoryCode; }
            set { _reliefItemCategoryCode = value; }
        }

        private string _reliefItemSubcategoryCode;
        public string ReliefItemSubcategoryCode
        {
            get { return _reliefItemSubcategoryCode; }
            set { _reliefItemSubcategoryCode = value; }
        }

        private string _reliefDocumentCode;
        public string ReliefDocumentCode
        {
            get { return _reliefDocumentCode; }
            set { _reliefDocumentCode = value; }
        }

        private string _reliefTypeCode;
        public string ReliefTypeCode
        {
            get { return _reliefTypeCode; }
            set { _reliefTypeCode = value; }
        }

        private string _reliefMethodCode;
        public string ReliefMethodCode
        {
            get { return _reliefMethodCode; }
            set { _reliefMethodCode = value; }
        }

        private string _reliefSubtypeCode;
        public string ReliefSubtypeCode
        {
            get { return _reliefSubtypeCode; }
            set { _reliefSubtypeCode = value; }
        }

        /// <summary>
        /// Start and end are separate strings, so no check keeps the start on or before the end,
        /// and their format depends on whoever sets them.
        /// </summary>
        private string _reliefPeriodStart;
        public string ReliefPeriodStart
        {
            get { return _reliefPeriodStart; }
            set { _reliefPeriodStart = value; }
        }

        private string _reliefPeriodEnd;
        public string ReliefPeriodEnd
        {
            get { return _reliefPeriodEnd; }
            set { _reliefPeriodEnd = value; }
        }

        /// <summary>
        /// The nature summary, category and subcategory codes sit alongside the item category
        /// fields above as separate values, with no link between them.
        /// </summary>
        private string _reliefNatureSummaryCode;
        public string ReliefNatureSummaryCode
        {
            get { return _reliefNatureSummaryCode; }
            set { _reliefNatureSummaryCode = value; }
        }

        private string _reliefNatureCategoryCode;
        public string ReliefNatureCategoryCode
        {
            get { return _reliefNatureCategoryCode; }
            set { _reliefNatureCategoryCode = value; }
        }

        private string _reliefNatureSubcategoryCode;
        public string ReliefNatureSubcategoryCode
        {
            get { return _reliefNatureSubcategoryCode; }
            set { _reliefNatureSubcategoryCode = value; }
        }
        /// <summary>
        /// Range, rate and amount are stored side by side, and the amount is not computed from the
        /// rate here, so the caller must fill all three consistently.
        /// </summary>
        private string _reductionRange;
        public string ReductionRange
        {
            get { return _reductionRange; }
            set { _reductionRange = value; }
        }
        private string _reductionRate;
        public string ReductionRate
        {
            get { return _reductionRate; }
            set { _reductionRate = value; }
        }
        private string _reductionAmount;
        public string ReductionAmount
        {
            get { return _reductionAmount; }
            set { _reductionAmount = value; }
        }
        /// <summary>
        /// Kept as text like the period bounds, and nothing relates it to ReliefPeriodStart or
        /// ReliefPeriodEnd.
        /// </summary>
        private string _actualReliefDate;
        public string ActualReliefDate
        {
            get { return _actualReliefDate; }
            set { _actualReliefDate = value; }
        }
    }
}
