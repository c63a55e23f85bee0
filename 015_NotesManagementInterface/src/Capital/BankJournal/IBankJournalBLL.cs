/*
 * Declares the bank journal operations: statistics and list queries driven by one
 * BankJournalInput, single and batch inserts, edits, deletion, and writing voucher ids back onto
 * saved entries.
 */
using System;
using System.Collections.Generic;

using NotesManagement.Entities.Capital.BankJournal.Dto;
using NotesManagement.Entities.Capital.BankJournal;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.Interface.Capital.BankJournal
{
    public interface IBankJournalBLL
    {
        /// <summary>
        /// 获取银行日记统计信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        BankJournalStatisInfo GetBankJournalStatisInfo(BankJournalInput input);
        /// <summary>
        /// 获取银行日记账列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<BankJournalEntity> GetBankJournalList(BankJournalInput input);
        long AddBankJournal(BankJournalEntity bankJournal);
        /// <summary>
        /// Returns a List of Int64 for a batch, where AddBankJournal returns a single long for one
        /// entry.
        /// </summary>
        List<Int64> BatchAddBankJournal(List<BankJournalEntity> bankJournalList);
        void EditBankJournal(BankJournalEntity bankJournal);
        /// <summary>
        /// Takes the ids as one string rather than a typed list, as EditBankJournalBriefOrRemark
        /// also does, so both the caller and the implementation must use the same string format.
        /// </summary>
        void DeleteBankJournal(string ids);
        void EditBankJournalBriefOrRemark(string ids,string brief,string remark);
        /// <summary>
        /// 向银行日记账写回凭证id
        /// </summary>
        /// <param name="toUpdateInfos"></param>
        void UpdateVoucherId(List<BankJournalEntity> toUpdateInfos);
    }
}
