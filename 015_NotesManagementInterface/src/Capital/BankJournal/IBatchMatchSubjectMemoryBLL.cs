/*
 * Declares reading and saving BankCompanySubjectMemory records, either looked up by companyname
 * and income_pay or tied to a set of journal ids.
 */
using NotesManagement.Entities.Capital.BankJournal;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.Interface.Capital.BankJournal
{
    public interface IBatchMatchSubjectMemoryBLL
    {
        List<BankCompanySubjectMemory> GetBankCompanySubjectMemoryList();

        BankCompanySubjectMemory GetBankCompanySubjectMemory(string companyname, int income_pay);
        List<BankCompanySubjectMemory> GetMemoryMatchLst(string journalIds);
        /// <summary>
        /// The journal ids come as one string next to the list, in the same form that
        /// GetMemoryMatchLst takes.
        /// </summary>
        void SaveOrUpdateMatchInfo(List<BankCompanySubjectMemory> memoryInfoLst, string journalIds);
    }
}
