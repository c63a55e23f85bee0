/*
 * Models prepayment records as a list of rows: PrepaymentGrid holds PrepaymentGridItem objects,
 * and each is a set of string properties that store values exactly as assigned. No arithmetic or
 * validation happens here, so totals, balances and codes are carried as text for other code to
 * interpret.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    /// <summary>
    /// PrepaymentItems is not initialized, so it stays null until a list is assigned.
    /// </summary>
    public class PrepaymentGrid
    {
        private List<PrepaymentGridItem> _prepaymentItems;
        public List<PrepaymentGridItem> PrepaymentItems
        {
            get { return _prepaymentItems; }
            set { _prepaymentItems = value; }
        }
    }

    /// <summary>
    /// TaxItemCode, TaxCategoryCode and RegistrationNumber share names with ReliefGridItem's
    /// properties, yet the two types have no common base, so code handling both must read each
    /// separately.
    /// </summary>
    public class PrepaymentGridItem
    {
        private string _prepaymentPaymentUuid;
        public string PrepaymentPaymentUuid
        {
            get { return _prepaymentPaymentUuid; }
            set { _prepaymentPaymentUuid = value; }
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

        private string _registrationNumber;
        public string RegistrationNumber
        {
            get { return _registrationNumber; }
            set { _registrationNumber = value; }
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

        /// <summary>
        /// The total and the two balance fields are independent strings, so nothing derives a
        /// balance from the total or keeps the secondary balance in step with the first.
        /// </summary>
        private string _prepaymentTotal;
        public string PrepaymentTotal
        {
            get { return _prepaymentTotal; }
            set { _prepaymentTotal = value; }
        }

        private string _prepaymentBalance;
        public string PrepaymentBalance
        {
            get { return _prepaymentBalance; }
            set { _prepaymentBalance = value; }
        }

        private string _prepaymentBalanceSecondary;
        public string PrepaymentBalanceSecondary
        {
            get { return _prepaymentBalanceSecondary; }
            set { _prepaymentBalanceSecondary = value; }
        }

        /// <summary>
        /// The payment method, authority, region and industry codes are stored unchecked, so an
        /// unknown or empty code passes through unchanged.
        /// </summary>
        private string _paymentMethodCode;
        public string PaymentMethodCode
        {
            get { return _paymentMethodCode; }
            set { _paymentMethodCode = value; }
        }

        private string _taxAuthorityCode;
        public string TaxAuthorityCode
        {
            get { return _taxAuthorityCode; }
            set { _taxAuthorityCode = value; }
        }

        private string _actualRegionCode;
        public string ActualRegionCode
        {
            get { return _actualRegionCode; }
            set { _actualRegionCode = value; }
        }

        private string _industryCode;
        public string IndustryCode
        {
            get { return _industryCode; }
            set { _industryCode = value; }
        }
    }
}
