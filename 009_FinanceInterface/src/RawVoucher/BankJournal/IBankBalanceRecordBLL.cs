/*
 * Lists bank balance records, with both filters optional and null by default. It also adds records
 * in a batch and calculates balances for one bank from a period and an initial balance.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.Interface.RawVoucher.BankJournal
{
    public interface IBankBalanceRecordBLL
    {
        List<BankBalanceRecord> GetBankBalanceRecordList(long? banksid = null, int? period = null);

        void BatchAddBankBalanceRecord(List<BankBalanceRecord> recordList);

        void AutoCalculateBankBalance(long banksid, int fromPeriod, decimal initBalance);
    }
}
