/*
 * Stores and reads subject matches remembered for bank counterparties. It lists them all, gets one
 * by company name and an int income/pay code, and gets matches for a set of journals. It also
 * saves or updates them.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.Interface.RawVoucher.BankJournal
{
    public interface IBatchMatchSubjectMemoryBLL
    {
        List<BankCompanySubjectMemory> GetBankCompanySubjectMemoryList();

        /// <summary>
        /// 获取公司名，根据收支类型查找相应的科目
        /// </summary>
        /// <param name="companyname"></param>
        /// <param name="income_pay"></param>
        /// <returns></returns>
        BankCompanySubjectMemory GetBankCompanySubjectMemory(string companyname, int income_pay);

        /// <summary>
        /// 返回的实体的会计科目COde存的是finance.subject.ID
        /// </summary>
        /// <param name="journalIds"></param>
        /// <returns></returns>
        List<BankCompanySubjectMemory> GetMemoryMatchLst(string journalIds);

        /// <summary>
        /// journalIds is one string, the same form GetMemoryMatchLst takes. Both methods therefore
        /// address journals the same way.
        /// </summary>
        void SaveOrUpdateMatchInfo(List<BankCompanySubjectMemory> memoryInfoLst, string journalIds);


    }
}
