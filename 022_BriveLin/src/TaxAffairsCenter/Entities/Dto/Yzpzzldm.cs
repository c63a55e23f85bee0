/*
 * Groups four fixed string codes as compile-time constants, inlined wherever they are used.
 */
namespace TaxAffairsCenter.Entities.Dto
{
    public class Yzpzzldm
    {
        public const string ZZS_XGM = "BDA0610611";
        public const string ZZS_YBNSR = "BDA0610606";
        public const string FJS = "BDA0610678";
        public const string QYSDS_A = "BDA0611033";
    }
}
