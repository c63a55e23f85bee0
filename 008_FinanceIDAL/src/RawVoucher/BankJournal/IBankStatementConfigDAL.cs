/*
 * Reads and saves the bank statement configuration; the getter takes no key, and a single call
 * covers both add and edit.
 */
using Finance.Entities.RawVoucher.BankJournal;

namespace Finance.IDAL.RawVoucher.BankJournal
{
    public interface IBankStatementConfigDAL
    {

        BankStatementsConfig GetBankStatementsConfig();

        void AddOrEditBankStatementConfig(BankStatementsConfig config);

    }
}
