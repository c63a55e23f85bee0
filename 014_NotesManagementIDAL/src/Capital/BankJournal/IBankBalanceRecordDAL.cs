using NotesManagement.Entities.Capital.BankJournal;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.IDAL.Capital.BankJournal
{
    /// <summary>
    /// 银行余额记录 数据接口
    /// </summary>
    public interface IBankBalanceRecordDAL
    {
        /// <summary>
        /// 获取银行余额记录data
        /// </summary>
        /// <param name="banksid">银行账户ID</param>
        /// <param name="period">会计期间</param>
        List<BankBalanceRecord> GetBankBalanceRecordList(long? banksid = null, int? period = null);
        /// <summary>
        /// 批量新增余额记录
        /// </summary>
        /// <param name="recordList"></param>
        void BatchAddBankBalanceRecord(List<BankBalanceRecord> recordList);
        /// <summary>
        /// 自动计算期间余额
        /// </summary>
        /// <param name="banksid"></param>
        /// <param name="fromPeriod"></param>
        /// <param name="initBalance"></param>
        void AutoCalculateBankBalance(long banksid, int fromPeriod, decimal initBalance);
    }
}
