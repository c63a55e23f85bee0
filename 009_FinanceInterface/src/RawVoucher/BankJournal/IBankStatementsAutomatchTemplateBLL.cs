/*
 * Auto-match templates for bank statements. Templates can be listed, fetched and deleted by long
 * id, and added. A name can be checked as well.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.Interface.RawVoucher.BankJournal
{
    public interface IBankStatementsAutomatchTemplateBLL
    {
        /// <summary>
        /// Both parameters are optional: keyword defaults to an empty string and onlyAccount to
        /// true.
        /// </summary>
        List<BankStatementsAutomatchTemplate> GetBankStatementsAutomatchTemplateList(string keyword = "", bool onlyAccount = true);

        void DeleteBankStatementsAutoMatchTemplate(long templateId);

        BankStatementsAutomatchTemplate GetBankStatementsAutomatchTemplate(long templateId);

        void AddBankStatementsAutomatchTemplate(BankStatementsAutomatchTemplate template);

        /// <summary>
        /// Checks by name and returns a bool.
        /// </summary>
        bool CheckTemplateExists(string name);
    }
}
