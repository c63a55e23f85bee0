/*
 * Carries the criteria for a bank journal query: account, bank, keyword, period, date range,
 * brief, company and remark text, amount and voucher-number ranges, and subject and
 * voucher-creation options. Nullable members can be left unset, while Period and the enum members
 * always hold a value, defaulting to zero.
 */
using System;
using NotesManagement.Entities.Capital.BankJournal;

namespace Finance.Entities.RawVoucher.BankJournal
{
    public class BankJournalInput
    {
        #region Property

        /// <summary>
        /// 科目编号
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string KeyWord { get; set; }

        /// <summary>
        /// 银行编号
        /// </summary>
        public long? BankSid { get; set; }

        /// <summary>
        /// Non-nullable, so it is 0 when the caller does not set it.
        /// </summary>
        public int Period { get; set; }

        /// <summary>
        /// Nothing here requires StartTime to precede EndTime, and either may be null on its own.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Brief { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string CompanyName { get; set; }

        public IncomeSpendingDirect AmountDirect { get; set; }

        /// <summary>
        /// 最小金额
        /// </summary>
        public decimal? MinAmount { get; set; }

        /// <summary>
        /// 最大金额
        /// </summary>
        public decimal? MaxAmount { get; set; }

        public SubjectSupplement SubjectFillType { get; set; }

        public long? SubjectId { get; set; }

        /// <summary>
        /// 凭证生成符号
        /// </summary>
        public VoucherCreateSymbol VoucherCreateLabel { get; set; }

        /// <summary>
        /// 最小凭证号
        /// </summary>
        public int? MinVoucherNo { get; set; }

        /// <summary>
        /// 最大凭证号
        /// </summary>
        public int? MaxVoucherNo { get; set; }

        public string Remark { get; set; }
        #endregion

    }
}
