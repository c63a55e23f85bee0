/*
 * Declares access to remembered company-to-subject matches for bank journals: a full list, a
 * lookup by company name and an income_pay integer, and read and save calls that both take journal
 * ids as one string.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.IDAL.RawVoucher.BankJournal
{
    public interface IBatchMatchSubjectMemoryDAL
    {
        List<BankCompanySubjectMemory> GetBankCompanySubjectMemoryList();

        BankCompanySubjectMemory GetBankCompanySubjectMemory(string companyname, int income_pay);

        List<BankCompanySubjectMemory> GetMemoryMatchLst(string journalIds);

        void SaveOrUpdateMatchInfo(List<BankCompanySubjectMemory> memoryInfoLst, string journalIds);
    }
}
