/*
 * One subject's trial-balance row: opening and period debit and credit, plus two computed closing
 * figures.
 */
namespace BriveLin.Entities.Finance.Ledger
{
    public class Trial
    {
        public long SubjectId
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public decimal InitDebit
        {
            get;
            set;
        }
        public decimal InitCredit
        {
            get;
            set;
        }

        public decimal Debit
        {
            get;
            set;
        }
        public decimal Credit
        {
            get;
            set;
        }

        /// <summary>
        /// Adds the net movement to InitDebit only when debits exceed credits, otherwise returns
        /// InitDebit; InitDebit 100, Debit 50, Credit 20 gives 130, while Debit 20, Credit 50 gives
        /// 100.
        /// </summary>
        public decimal RemainDebit
        {
            get
            {
                if (Debit - Credit > 0)
                    return InitDebit + Debit - Credit;
                else
                    return InitDebit;
            }
        }

        /// <summary>
        /// Mirror of RemainDebit: InitCredit 10, Credit 40, Debit 15 gives 35; equal movements give
        /// InitCredit.
        /// </summary>
        public decimal RemainCredit
        {
            get
            {
                if (Credit - Debit > 0)
                    return InitCredit + Credit - Debit;
                else
                    return InitCredit;
            }
        }
    }
}
