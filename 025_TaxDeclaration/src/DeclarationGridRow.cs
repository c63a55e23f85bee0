/*
 * Holds one row of a declaration grid as eight independent string values: three that describe the
 * row (code, name, type code) and five amount columns (opening balance, current amount, current
 * paid, current due, closing balance). No property reads, computes, parses or checks another. Any
 * arithmetic link between the amount columns is not enforced here and must be kept by the code
 * that fills the row.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// There is no constructor, so every field stays null until its setter runs, and readers should
    /// expect null for any column not yet assigned.
    /// </summary>
    public class DeclarationGridRow
    {

        private string rowCode;

        private string rowName;

        private string rowTypeCode;

        /// <summary>
        /// Amounts are kept as text, so formatting, culture and conversion to numbers happen
        /// outside this class, and an empty or non-numeric string is stored unchanged.
        /// </summary>
        private string rowOpeningBalance;

        private string rowCurrentAmount;

        private string rowCurrentPaid;

        private string rowCurrentDue;

        private string rowClosingBalance;

        /// <summary>
        /// Each property is a plain pass-through: the getter returns the backing field and the
        /// setter stores the value as given, including null.
        /// </summary>
        public string RowCode
        {
            get
            {
                return this.rowCode;
            }
            set
            {
                this.rowCode = value;
            }
        }

        public string RowName
        {
            get
            {
                return this.rowName;
            }
            set
            {
                this.rowName = value;
            }
        }

        public string RowTypeCode
        {
            get
            {
                return this.rowTypeCode;
            }
            set
            {
                this.rowTypeCode = value;
            }
        }

        public string RowOpeningBalance
        {
            get
            {
                return this.rowOpeningBalance;
            }
            set
            {
                this.rowOpeningBalance = value;
            }
        }

        public string RowCurrentAmount
        {
            get
            {
                return this.rowCurrentAmount;
            }
            set
            {
                this.rowCurrentAmount = value;
            }
        }

        public string RowCurrentPaid
        {
            get
            {
                return this.rowCurrentPaid;
            }
            set
            {
                this.rowCurrentPaid = value;
            }
        }

        public string RowCurrentDue
        {
            get
            {
                return this.rowCurrentDue;
            }
            set
            {
                this.rowCurrentDue = value;
            }
        }

        public string RowClosingBalance
        {
            get
            {
                return this.rowClosingBalance;
            }
            set
            {
                this.rowClosingBalance = value;
            }
        }
    }
}
