/*
 * Bank journal operations. These query by input, add one entry (returning its long id) or many,
 * and edit entries. They also delete entries, bulk-edit the brief or remark, and write voucher ids
 * back to entries.
 */
using Finance.Entities.RawVoucher.BankJournal;
using System.Collections.Generic;

namespace Finance.Interface.RawVoucher.BankJournal
{
    /// <summary>
    /// 银行日记账
    /// 当Web的操作是对多条记录进行操作时，参数为List<long> ids,MainLogic内部使用string. Join(",") 转成string,再拆分处理. 这样可避免频繁访问接口
    /// </summary>
    public interface IBankJournalBLL
    {
        List<BankJournalEntity> GetBankJournalList(BankJournalInput input);

        /// <summary>
        /// Returns the new entry's id as a long. BatchAddBankJournal returns nothing.
        /// </summary>
        long AddBankJournal(BankJournalEntity bankJournal);

        void BatchAddBankJournal(List<BankJournalEntity> bankJournalList);
        /// <summary>
        /// 此方法不更新Voucherid及issplited状态
        /// </summary>
        /// <param name="bankJournal"></param>
        void EditBankJournal(BankJournalEntity bankJournal);

        /// <summary>
        /// Takes the ids as one string, as EditBankJournalBriefOrRemark does, not as a list.
        /// </summary>
        void DeleteBankJournal(string ids);

        void EditBankJournalBriefOrRemark(string ids, string brief, string remark);  

        /// <summary>
        /// Takes whole entities rather than an id string.
        /// </summary>
        void UpdateVoucherId(List<BankJournalEntity> toUpdateInfos);
    }
}
