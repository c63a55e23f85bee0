/*
 * Declares storage access for bank journal entries. It offers a filtered list read, a single add
 * that returns a long id, a batch add and an edit. Delete and the brief or remark update take
 * their ids as one string, and a batch call writes voucher ids back onto entries.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.IDAL.RawVoucher.BankJournal
{
    public interface IBankJournalDAL
    {
        List<BankJournalEntity> GetBankJournalList(BankJournalInput input);

        long AddBankJournal(BankJournalEntity bankJournal);

        void BatchAddBankJournal(List<BankJournalEntity> bankJournalList);

        void EditBankJournal(BankJournalEntity bankJournal);

        void DeleteBankJournal(string ids);

        void EditBankJournalBriefOrRemark(string ids, string brief, string remark);

        void UpdateVoucherId(List<BankJournalEntity> toUpdateInfos);  
    }
}
