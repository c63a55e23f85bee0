/*
 * Declares listing, lookup by id, adding, deleting and a name check for bank statement auto-match
 * templates.
 */
using NotesManagement.Entities.Capital.BankJournal;
using System.Collections.Generic;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.Interface.Capital.BankJournal
{
    public interface IBankStatementsAutomatchTemplateBLL
    {
        /// <summary>
        /// Both parameters are optional: a call with no arguments passes an empty keyword and
        /// onlyAccount set to true.
        /// </summary>
        List<BankStatementsAutomatchTemplate> GetBankStatementsAutomatchTemplateList(string keyword="", bool onlyAccount = true);

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="templateId">模板ID</param>
        void DeleteBankStatementsAutoMatchTemplate(long templateId);

        BankStatementsAutomatchTemplate GetBankStatementsAutomatchTemplate(long templateId);

        void AddBankStatementsAutomatchTemplate(BankStatementsAutomatchTemplate template);

        /// <summary>
        /// Checks by name alone and returns only a bool, with no template id involved.
        /// </summary>
        bool CheckTemplateExists(string name);
    }
}
