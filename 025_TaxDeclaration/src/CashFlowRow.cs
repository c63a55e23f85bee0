/*
 * Describes one cash-flow line as a sequence number, an item name and an amount, all stored as
 * unparsed strings.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class CashFlowRow
    {
        public string SequenceNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ItemName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Kept as text, so any numeric format or conversion is left to callers.
        /// </summary>
        public string Amount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
