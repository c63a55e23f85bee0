/*
 * Declares reading and adding-or-editing the bank statement import configuration; the getter takes
 * no key and returns one BankStatementsConfig.
 */
using NotesManagement.Entities.Capital.BankJournal;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.Interface.Capital.BankJournal
{
    public interface IBankStatementConfigBLL
    {
        /// <summary>
        /// 获取银行对账单导入配置
        /// </summary>
        /// <returns></returns>
        BankStatementsConfig GetBankStatementsConfig();
        /// <summary>
        /// 添加或编辑银行对账单配置
        /// </summary>
        /// <param name="config"></param>
        void AddOrEditBankStatementConfig(BankStatementsConfig config);
    }
}
