using NotesManagement.Entities.Capital.BankJournal;
using System.Collections.Generic;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.Interface.Capital.BankJournal
{
    /// <summary>
    /// Bank account balances per account and period; both filters are optional and null means no
    /// filter.
    /// </summary>
    public interface IBankBalanceRecordBLL
    {
        /// <summary>
        /// 获取银行账户余额
        /// </summary>
        /// <param name="banksid">银行账户id</param>
        /// <param name="period">会计期间</param>
        /// <returns></returns>
        List<BankBalanceRecord> GetBankBalanceRecordList(long? banksid = null, int? period = null);

        /// <summary>
        /// 批量添加银行账户余额
        /// </summary>
        /// <param name="recordList"></param>
        void BatchAddBankBalanceRecord(List<BankBalanceRecord> recordList);

        /// <summary>
        /// 自动计算银行账余额记录,结果会影响资金明细表的本期余额
        /// </summary>
        /// <param name="banksid"></param>
        /// <param name="fromPeriod">从fromPeriod+1开始计算</param>
        /// <param name="initBalance">fromPeriod期间余额</param>
        void AutoCalculateBankBalance(long banksid, int fromPeriod, decimal initBalance);
    }
}
