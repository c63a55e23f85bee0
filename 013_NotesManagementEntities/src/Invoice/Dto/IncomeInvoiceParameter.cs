/*
 * Nests the IncomeConfigType enum, whose members carry explicit integer values with gaps.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using System.Runtime.CompilerServices;

    public class IncomeInvoiceParameter
    {
        public enum IncomeConfigType
        {
            /// <summary>
            /// Values 3 to 6 and 10 are skipped, so casting those integers yields unnamed enum
            /// values.
            /// </summary>
            JXSKM = 1,
            KCXJKM = 2,
            ONEPZ = 7,
            ZYXG = 8,
            WLKM = 9,
            PZRQ = 11,
            KSL = 12
        }
    }
}
