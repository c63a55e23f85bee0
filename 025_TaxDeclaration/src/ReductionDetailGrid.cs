/*
 * Holds one reduction detail row as plain text values. Each public property passes straight
 * through to its own private field, with no validation, conversion or side effects, so no call
 * order applies. RegistrationNo, TaxItemCode and TaxCategoryCode also appear on the payable row
 * type in this namespace, as plain strings in both. Neither class links the two types or checks
 * that those values match.
 */
namespace Tax.Declaration
{
    public class ReductionDetailGrid
    {
        /// <summary>
        /// The constructor sets nothing, so every property returns null until it is assigned.
        /// </summary>
        public ReductionDetailGrid()
        {
        }

        public string VoucherUuid
        {
            get
            {
                return this.voucherUuid;
            }
            set
            {
                this.voucherUuid = value;
            }
        }

        public string RegistrationNo
        {
            get
            {
                return this.registrationNo;
            }
            set
            {
                this.registrationNo = value;
            }
        }

        /// <summary>
        /// ReductionTaxItemCode and TaxItemCode are separate fields, and setting one leaves the
        /// other unchanged. Code that expects them to agree must set both. The same applies to
        /// ReductionTaxCategoryCode and TaxCategoryCode.
        /// </summary>
        public string ReductionTaxItemCode
        {
            get
            {
                return this.reductionTaxItemCode;
            }
            set
            {
                this.reductionTaxItemCode = value;
            }
        }

        public string TaxItemCode
        {
            get
            {
                return this.taxItemCode;
            }
            set
            {
                this.taxItemCode = value;
            }
        }

        public string TaxCategoryCode
        {
            get
            {
                return this.taxCategoryCode;
            }
            set
            {
                this.taxCategoryCode = value;
            }
        }

        public string ReductionCategoryCode
        {
            get
            {
                return this.reductionCategoryCode;
            }
            set
            {
                this.reductionCategoryCode = value;
            }
        }

        public string ReductionSubcategoryCode
        {
            get
            {
                return this.reductionSubcategoryCode;
            }
            set
            {
                this.reductionSubcategoryCode = value;
            }
        }

        public string ReductionBasisCode
        {
            get
            {
                return this.reductionBasisCode;
            }
            set
            {
                this.reductionBasisCode = value;
            }
        }

        public string ReductionTypeCode
        {
            get
            {
                return this.reductionTypeCode;
            }
            set
            {
                this.reductionTypeCode = value;
            }
        }

        public string ReductionMethodCode
        {
            get
            {
                return this.reductionMethodCode;
            }
            set
            {
                this.reductionMethodCode = value;
            }
        }

        public string ReductionDocTypeCode
        {
            get
            {
                return this.reductionDocTypeCode;
            }
            set
            {
                this.reductionDocTypeCode = value;
            }
        }

        /// <summary>
        /// The start and end dates are unparsed strings. An empty or malformed date, or an end
        /// earlier than the start, is stored and returned without complaint.
        /// </summary>
        public string ReductionStartDate
        {
            get
            {
                return this.reductionStartDate;
            }
            set
            {
                this.reductionStartDate = value;
            }
        }

        public string ReductionEndDate
        {
            get
            {
                return this.reductionEndDate;
            }
            set
            {
                this.reductionEndDate = value;
            }
        }

        public string ReductionSummaryCode
        {
            get
            {
                return this.reductionSummaryCode;
            }
            set
            {
                this.reductionSummaryCode = value;
            }
        }

        public string ReductionTaxCategoryCode
        {
            get
            {
                return this.reductionTaxCategoryCode;
            }
            set
            {
                this.reductionTaxCategoryCode = value;
            }
        }

        public string ReductionTaxSubitemCode
        {
            get
            {
                return this.reductionTaxSubitemCode;
            }
            set
            {
                this.reductionTaxSubitemCode = value;
            }
        }

        /// <summary>
        /// The rate, amount and limit are all text, so nothing here keeps the amount within the
        /// limit or the rate within any range. Comparing them as strings misleads: an amount of
        /// "90" against a limit of "300" compares greater by ordinal string order, because '9'
        /// follows '3', even though 90 is below 300. Parse both values before comparing.
        /// </summary>
        public string ReductionRate
        {
            get
            {
                return this.reductionRate;
            }
            set
            {
                this.reductionRate = value;
            }
        }

        public string ReductionAmount
        {
            get
            {
                return this.reductionAmount;
            }
            set
            {
                this.reductionAmount = value;
            }
        }

        public string ReductionLimit
        {
            get
            {
                return this.reductionLimit;
            }
            set
            {
                this.reductionLimit = value;
            }
        }

        /// <summary>
        /// ReductionDate is stored apart from the start and end dates, and nothing here requires it
        /// to fall between them.
        /// </summary>
        public string ReductionDate
        {
            get
            {
                return this.reductionDate;
            }
            set
            {
                this.reductionDate = value;
            }
        }

        /// <summary>
        /// None of these fields has an initializer, so each is null until its setter runs. Callers
        /// that format or parse the values must handle null as well as empty text.
        /// </summary>
        private string reductionDate;
        private string reductionRate;
        private string reductionLimit;

        /// <summary>
        /// VoucherUuid is held as any string. Nothing here checks that it is a well-formed
        /// identifier or unique across rows, so duplicate values are kept as given.
        /// </summary>
        private string voucherUuid;

        private string registrationNo;

        private string reductionTaxItemCode;

        private string taxItemCode;

        private string taxCategoryCode;

        private string reductionCategoryCode;

        private string reductionSubcategoryCode;

        private string reductionBasisCode;

        private string reductionTypeCode;

        private string reductionMethodCode;

        private string reductionDocTypeCode;

        private string reductionStartDate;

        private string reductionEndDate;

        private string reductionSummaryCode;

        private string reductionTaxCategoryCode;

        private string reductionTaxSubitemCode;

        private string reductionAmount;
    }
}
