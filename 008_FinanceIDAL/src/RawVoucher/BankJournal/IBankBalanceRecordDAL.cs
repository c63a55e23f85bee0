/*
 * Declares storage access for bank balance records: a filtered read in which the bank id and the
 * period are both optional, a batch insert, and a recalculation that starts at a given period from
 * a given opening balance.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.IDAL.RawVoucher.BankJournal
{
    public interface IBankBalanceRecordDAL
    {
        List<BankBalanceRecord> GetBankBalanceRecordList(long? banksid = null, int? period = null);


        void BatchAddBankBalanceRecord(List<BankBalanceRecord> recordList);

        void AutoCalculateBankBalance(long banksid, int fromPeriod, decimal initBalance);
    }
}
