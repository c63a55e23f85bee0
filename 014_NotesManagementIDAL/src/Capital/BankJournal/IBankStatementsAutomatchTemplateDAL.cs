using NotesManagement.Entities.Capital.BankJournal;
using System;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.IDAL.Capital.BankJournal
{
    /// <summary>
    /// Stores auto-match templates for bank statements. Names are checked for duplicates with
    /// CheckTemplateExists before adding, since the add call itself returns nothing.
    /// </summary>
    public interface IBankStatementsAutomatchTemplateDAL
    {
        /// <summary>
        /// 获取全部自动匹配模板
        /// </summary>
        /// <param name="keyword">关键字</param>
        /// <param name="onlyAccount">仅显示当前账套配置</param>
        /// <returns></returns>
        List<BankStatementsAutomatchTemplate> GetBankStatementsAutomatchTemplateList(string keyword = "", bool onlyAccount = true);
        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="templateId"></param>
        void DeleteBankStatementsAutoMatchTemplate(Int64 templateId);
        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        BankStatementsAutomatchTemplate GetBankStatementsAutomatchTemplate(Int64 templateId);
        /// <summary>
        /// 增加模板 
        /// </summary>
        /// <param name="template"></param>
        void AddBankStatementsAutomatchTemplate(BankStatementsAutomatchTemplate template);
        /// <summary>
        /// 名称重复检查
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool CheckTemplateExists(string name);
    }
}
