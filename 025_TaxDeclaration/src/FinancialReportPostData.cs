/*
 * Bundles three report payloads into one object, one per property, each null until set.
 */
namespace Tax.Declaration
{
    using System.Runtime.CompilerServices;

    public class FinancialReportPostData
    {
        public PostData ZcfzbZdPostData { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public LrbZdPostData LrbZdPostData { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Unlike the other two properties, this one is typed ReportPostData.
        /// </summary>
        public ReportPostData CashFlow { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
