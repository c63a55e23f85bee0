/*
 * Holds one dated cash check row of decimals: opening InitRemain, Debit, Credit and closing
 * Remain, all starting at zero and none reconciled by code here.
 */
namespace BriveLin.Entities.Finance.Cash
{
    using NorsaLin.Entities.EntityBase;
    using System;

    public class CashCheck : AccountEntity<long>
    {
        public CashCheck() { }

        public DateTime Date
        {
            get;
            set;
        }

        public decimal InitRemain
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
    }
}
