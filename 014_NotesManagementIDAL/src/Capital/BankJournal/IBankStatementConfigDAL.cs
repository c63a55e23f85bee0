/*
 * Declares storage for the bank statement configuration: a read that takes no key and returns one
 * config object, and one save call covering both add and edit.
 */
using NotesManagement.Entities.Capital.BankJournal;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.IDAL.Capital.BankJournal
{
    public interface IBankStatementConfigDAL
    {
        /// <summary>
        /// 获取银行对账单配置
        /// </summary>
        /// <returns></returns>
        BankStatementsConfig GetBankStatementsConfig();
        /// <summary>
        /// 保存银行对账单配置
        /// </summary>
        /// <param name="config"></param>
        void AddOrEditBankStatementConfig(BankStatementsConfig config);
    }
}
