using System;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// Query filter for a journal. Every field is nullable, so each one can be left unset; a null
    /// field is simply absent from the request, and the two ranges may be given by period, by date,
    /// or both.
    /// </summary>
    public class GetJournalInput
    {
        /// <summary>
        /// 科目id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 开始期间
        /// </summary>
        public int? PeriodStart { get; set; }

        /// <summary>
        /// 结束期间
        /// </summary>
        public int? PeriodEnd { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// 核算项目Id
        /// </summary>
        public long? SubjectId { get; set; }

    }
}
