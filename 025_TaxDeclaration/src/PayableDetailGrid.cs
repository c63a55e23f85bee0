/*
 * Holds one payable detail row as a flat set of text values. Each public property reads and writes
 * its own private field with no checks, conversion or side effects, so a value comes back exactly
 * as it was stored. The members do not depend on one another, so they can be set in any order. On
 * a new instance every value is null until it is set.
 */
namespace Tax.Declaration

{
    public class PayableDetailGrid

    {

        /// <summary>
        /// The constructor assigns nothing, so callers must fill each value through the setters or
        /// an object initializer. Reading a property before that returns null, not an empty string.
        /// </summary>
        public PayableDetailGrid()

        {

        }



        public string PaymentUuid

        {

            get

            {

                return this.paymentUuid;

            }

            set

            {

                this.paymentUuid = value;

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
        /// The start and end of the period are plain strings. Nothing here checks that they parse
        /// as dates or that the start comes before the end, so an end earlier than the start is
        /// stored as given.
        /// </summary>
        public string TaxPeriodStart

        {

            get

            {

                return this.taxPeriodStart;

            }

            set

            {

                this.taxPeriodStart = value;

            }

        }



        public string TaxPeriodEnd

        {

            get

            {

                return this.taxPeriodEnd;

            }

            set

            {

                this.taxPeriodEnd = value;

            }

        }



        /// <summary>
        /// The total and the balance are text, not numbers, so any arithmetic or comparison between
        /// them needs the caller to parse them first. Number formats, such as the decimal
        /// separator, pass through untouched.
        /// </summary>
        public string PayableTotal

        {

            get

            {

                return this.payableTotal;

            }

            set

            {

                this.payableTotal = value;

            }

        }



        public string PayableBalance

        {

            get

            {

                return this.payableBalance;

            }

            set

            {

                this.payableBalance = value;

            }

        }



        public string CollectionMethodCode

        {

            get

            {

                return this.collectionMethodCode;

            }

            set

            {

                this.collectionMethodCode = value;

            }

        }



        public string TaxAuthorityCode

        {

            get

            {

                return this.taxAuthorityCode;

            }

            set

            {

                this.taxAuthorityCode = value;

            }

        }



        public string ActualBelongingPeriod

        {

            get

            {

                return this.actualBelongingPeriod;

            }

            set

            {

                this.actualBelongingPeriod = value;

            }

        }



        public string IndustryCode

        {

            get

            {

                return this.industryCode;

            }

            set

            {

                this.industryCode = value;

            }

        }



        /// <summary>
        /// The fields have no initializers, so each starts as null. Their declaration order differs
        /// from the property order, which has no effect because each property names its own field.
        /// </summary>
        private string paymentUuid;



        private string registrationNo;



        private string payableTotal;



        private string payableBalance;



        private string actualBelongingPeriod;



        private string taxItemCode;



        private string taxCategoryCode;



        private string collectionMethodCode;



        private string taxAuthorityCode;



        private string taxPeriodStart;



        private string taxPeriodEnd;



        private string industryCode;

    }

}
