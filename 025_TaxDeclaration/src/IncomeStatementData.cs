/*
 * Holds the income statement as a list of rows.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class IncomeStatementData
    {
        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        public System.Collections.Generic.List<IncomeStatementRow> IncomeStatementRows { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
