/*
 * Cash and bank bookkeeping, declared as a contract. Cash accounts are keyed by string ID and
 * journal orders by Guid. It also covers cash checks, bank reconciliation over a date range, and
 * day and month reports. Only signatures are declared, so validation, storage and any order of
 * calls are up to the implementing class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Cash;

namespace Finance.Interface.Finance
{
    public interface ICashierBLL
    {
        /// <summary>
        /// Takes two CashAccount arguments of the same type. The signature does not say what role
        /// the second one plays.
        /// </summary>
        void CreateAccount(CashAccount account, CashAccount bank);

        void UpdateAccount(CashAccount account);

        void VirtualDeleteAccount(string ID);

        CashAccount GetAccountByID(string ID);

        void UpdateAccountState(string ID, bool state);

        IList<CashAccount> GetAccounts();

        void CreateJournal(JournalOrder order);

        void UpdateJournal(JournalOrder order);

        void VirtualDeleteJournal(Guid uID);

        JournalOrder GetJournal(Guid ID);

        IList<JournalOrder> GetJournalList(CashCondition condition);

        void EntryJournal(Guid ID, bool Entry);

        /// <summary>
        /// The reversal flag, its date and its reason all go in one call.
        /// </summary>
        void ReverseJournal(Guid ID, bool Reversed, DateTime Date, string Reason);

        void CreateBankOrderJournal(JournalOrder order);

        void UpdateBankOrderJournal(JournalOrder order);

        void VirtualDeleteBankOrderJournal(Guid uID);

        JournalOrder GetBankOrderJournal(Guid ID);

        IList<JournalOrder> GetBankOrderList(CashCondition condition);

        void CreateCashCheck(CashCheck check);

        IList<CashCheck> GetCashCheck(string ID, DateTime Date);

        /// <summary>
        /// Takes the bank's string ID with a start and an end date. GetBankCheckList below takes
        /// the same three values.
        /// </summary>
        void CheckBank(string BankID, DateTime dStart, DateTime dEnd);

        void RemoveCheck(Guid CheckID);

        IList<BankCheck> GetBankCheckList(string BankID, DateTime dStart, DateTime dEnd);

        IList<DayReport> GetDayReports(DateTime date);

        IList<MonthReport> GetMonthReports(int Year);
    }

}
