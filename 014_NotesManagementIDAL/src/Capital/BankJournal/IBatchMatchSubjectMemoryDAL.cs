/*
 * Declares storage for remembered subject matches per counterpart company, read all at once,
 * singly by company name and income_pay, or by journal ids.
 */
using NotesManagement.Entities.Capital.BankJournal;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.IDAL.Capital.BankJournal
{
    /// <summary>
    /// 批量匹配科目记忆表
    /// </summary>
    public interface IBatchMatchSubjectMemoryDAL
    {
        List<BankCompanySubjectMemory> GetBankCompanySubjectMemoryList();

          BankCompanySubjectMemory GetBankCompanySubjectMemory(string companyname, int income_pay);

        List<BankCompanySubjectMemory> GetMemoryMatchLst(string journalIds);


        /// <summary>
        /// Journal ids are passed as one string here, as in GetMemoryMatchLst.
        /// </summary>
        void SaveOrUpdateMatchInfo(List<BankCompanySubjectMemory> memoryInfoLst, string journalIds);

    }
}
