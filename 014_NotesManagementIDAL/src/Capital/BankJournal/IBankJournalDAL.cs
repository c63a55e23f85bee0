using NotesManagement.Entities.Capital.BankJournal;
using NotesManagement.Entities.Capital.BankJournal.Dto;
using System.Collections.Generic;
using Finance.Entities.RawVoucher.BankJournal;

namespace NotesManagement.IDAL.Capital.BankJournal
{
    /// <summary>
    /// Storage contract for bank journal rows. Bulk edit and delete take ids as one string, while
    /// single adds return the new key.
    /// </summary>
    public interface IBankJournalDAL
    {
        /// <summary>
        /// 获取汇总金额
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        BankJournalStatisInfo GetBankJournalStatisInfo(BankJournalInput input);

        /// <summary>
        /// 获取银行流水列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<BankJournalEntity> GetBankJournalList(BankJournalInput input);

        /// <summary>
        /// 添加银行流水
        /// </summary>
        /// <param name="bankJournal"></param>
        /// <returns></returns>
        long AddBankJournal( BankJournalEntity bankJournal );

        /// <summary>
        /// 批量添加银行流水
        /// </summary>
        /// <param name="bankJournalList"></param>
        /// <returns></returns>
        List<long> BatchAddBankJournal(List<BankJournalEntity> bankJournalList);

        /// <summary>
        /// 编辑银行流水
        /// </summary>
        /// <param name="bankJournal"></param>
        void EditBankJournal( BankJournalEntity bankJournal );

        /// <summary>
        /// 删除银行流水
        /// </summary>
        /// <param name="ids"></param>
        void DeleteBankJournal(string ids);

        /// <summary>
        /// 批量更新 摘要或备注
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="brief"></param>
        /// <param name="remark"></param>
        void EditBankJournalBriefOrRemark( string ids, string brief, string remark );

        /// <summary>
        /// 更新凭证ID
        /// </summary>
        /// <param name="toUpdateInfos">更新实体</param>
        void UpdateVoucherId( List<BankJournalEntity> toUpdateInfos );
    }
}
