/*
 * Reads the single bank statement configuration, and adds or edits it through one method.
 */
using Finance.Entities.RawVoucher.BankJournal;

namespace Finance.Interface.RawVoucher.BankJournal
{
    public interface IBankStatementConfigBLL
    {
        BankStatementsConfig GetBankStatementsConfig();

        void AddOrEditBankStatementConfig(BankStatementsConfig config);
    }
}
