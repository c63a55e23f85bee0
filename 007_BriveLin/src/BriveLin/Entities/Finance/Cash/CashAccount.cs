/*
 * Describes an account record with an opening amount Init, Debit and Credit totals, a stored
 * Remain and a link to a subject held both as SubjectId and as the Subject object; no code here
 * keeps these values consistent.
 */
namespace BriveLin.Entities.Finance.Cash
{
    using BriveLin.Entities.Finance.Ledger;
    using Subject = NorsaLin.Entities.Transition.Subject;
    using NorsaLin.Entities.EntityBase;
    using System;

    public class CashAccount : AccountEntity<long>
    {
        public CashAccount() { }

        /// <summary>
        /// A bool despite the Id suffix, so it holds only two values.
        /// </summary>
        public bool TypeId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string No
        {
            get;
            set;
        }

        public string Address
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public bool State
        {
            get;
            set;
        }

        public decimal Init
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

        public decimal Remain
        {
            get;
            set;
        }

        public long SubjectId
        {
            get;
            set;
        }

        public virtual Subject Subject
        {
            get;
            set;
        }
    }
}
