/*
 * Groups cash-flow rows into one list.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class CashFlowData
    {
        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned; callers must set one
        /// before adding rows.
        /// </summary>
        public System.Collections.Generic.List<CashFlowRow> CashFlowRows { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
