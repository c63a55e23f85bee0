/*
 * Describes one income statement line with a current-month amount and a year-to-date amount, both
 * kept as strings.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class IncomeStatementRow
    {
        public string SequenceNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ItemName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Each row carries both periods, so one list covers the month and year figures without a
        /// second collection.
        /// </summary>
        public string CurrentMonthAmount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string YearToDateAmount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
