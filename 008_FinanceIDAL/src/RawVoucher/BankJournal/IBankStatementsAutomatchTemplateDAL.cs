/*
 * Declares access to bank statement auto-match templates: a list filtered by keyword, where the
 * keyword defaults to empty and onlyAccount to true; get, add and delete by long id; and a name
 * check callers can run before adding.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.IDAL.RawVoucher.BankJournal
{
    public interface IBankStatementsAutomatchTemplateDAL
    {
        List<BankStatementsAutomatchTemplate> GetBankStatementsAutomatchTemplateList(string keyword = "",bool onlyAccount = true);

        void DeleteBankStatementsAutoMatchTemplate(long templateId);

        BankStatementsAutomatchTemplate GetBankStatementsAutomatchTemplate(long templateId);

        void AddBankStatementsAutomatchTemplate(BankStatementsAutomatchTemplate template);

        bool CheckTemplateExists(string name);
    }
}
