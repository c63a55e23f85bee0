/*
 * Holds fixed string codes and a list of supported tax kinds that the static constructor fills
 * once, before any member of the class is first used.
 */
namespace TaxAffairsCenter.Entities.Dto
{
    public class Ysszxx
    {
        public const string CWBB_DM = "cwbb";
        public const string CWBB_NB_DM = "cwbb_n";
        public const string ZZS_DM = "10101";
        public const string FJS_DM = "10109";
        public const string QYSDS_DM = "10104";
        /// <summary>
        /// Same value as FJS_DM, so the two constants always compare equal.
        /// </summary>
        public const string FJS_CSJSWHS_DM = "10109";
        public const string FJS_DFJYFJ_DM = "30216";
        public const string FJS_JYFFJ_DM = "30203";
        public const string FJS_SLJSZXSR_DM = "30221";
        public const string YHS_DM = "10111";
        public static readonly string[] SUPPORTED_TAX_KINDS;
        static Ysszxx()
        {
            // The literals repeat CWBB_DM, ZZS_DM, QYSDS_DM and FJS_DM; CWBB_NB_DM and the other
            // codes are left out.
            Ysszxx.SUPPORTED_TAX_KINDS = new string[]
            {
                "cwbb",
                "10101",
                "10104",
                "10109"
            };
        }
    }
}
