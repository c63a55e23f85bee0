/*
 * Holds one row of a two-sided balance sheet, with an asset item and an equity item side by side,
 * each with opening and closing balances, all kept as strings.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class BalanceSheetRow2
    {
        /// <summary>
        /// Every accessor is marked NoInlining, so the JIT keeps each get and set as a real call;
        /// values start null and are never parsed or checked here.
        /// </summary>
        public string SequenceNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string AssetItemName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string AssetOpeningBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string AssetClosingBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string EquityItemName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string EquityOpeningBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string EquityClosingBalance { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
