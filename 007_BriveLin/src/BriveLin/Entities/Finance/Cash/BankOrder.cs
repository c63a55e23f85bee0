/*
 * Holds one bank order line as auto-properties on AccountEntity<long>, carrying a Guid UniqueID
 * alongside the base type's generic argument, and a Remain amount stored beside Debit and Credit.
 */
namespace BriveLin.Entities.Finance.Cash
{
    using NorsaLin.Entities.EntityBase;
    using System;

    public class BankOrder : AccountEntity<long>
    {
        public BankOrder() { }

        public Guid UniqueID
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public int FlowNo
        {
            get;
            set;
        }

        public string PayStyleId
        {
            get;
            set;
        }

        public string PayNo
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
        /// Stored, not computed: setting Debit or Credit leaves this value unchanged, so whoever
        /// writes those must set it too.
        /// </summary>
        public decimal Remain
        {
            get;
            set;
        }

        public string HandlerId
        {
            get;
            set;
        }

        /// <summary>
        /// A string here, whereas BankCheck.MakerId is an int, so copying between them needs a
        /// conversion.
        /// </summary>
        public string MakerId
        {
            get;
            set;
        }

        public string Memo
        {
            get;
            set;
        }

        public int LineNo
        {
            get;
            set;
        }
    }
}
