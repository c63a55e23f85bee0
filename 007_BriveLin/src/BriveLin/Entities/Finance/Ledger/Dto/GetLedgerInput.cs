namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// Ledger query input. Year and SubjectId are non-nullable, so when unset they arrive as zero
    /// rather than null.
    /// </summary>
    public class GetLedgerInput
    {
        /// <summary>
        /// 科目id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 核算项目Id
        /// </summary>
        public long SubjectId { get; set; }

    }
}
