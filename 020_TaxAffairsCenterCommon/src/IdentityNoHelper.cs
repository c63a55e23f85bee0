using System;
using System.Globalization;
using System.Linq;

namespace TaxAffairsCenter.Common
{
    public class IdentityNoHelper
    {
        /// <summary>
        /// 身份证验证规则
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        public static bool CheckIDCard(string idNumber)
        {
            // 18 digits 0-9 (the last may be the check character X) or the older 15; anything else,
            // null or empty included, is rejected.
            if (idNumber == null) return false;
            if (idNumber.Length == 18) return CheckIDCard18(idNumber);
            if (idNumber.Length == 15) return CheckIDCard15(idNumber);
            return false;
        }

        /// <summary>
        /// 17 digits whose 7th-14th are a birth date (yyyyMMdd), then the GB 11643 check character:
        /// the weighted sum of the 17 digits mod 11 picks it from "10X98765432".
        /// </summary>
        private static bool CheckIDCard18(string idNumber)
        {
            var body = idNumber.Substring(0, 17);
            if (!body.All(c => c >= '0' && c <= '9') || !IsBirthDate(body.Substring(6, 8))) return false;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            var sum = body.Select((c, i) => (c - '0') * weights[i]).Sum();
            return char.ToUpperInvariant(idNumber[17]) == "10X98765432"[sum % 11];
        }

        /// <summary>
        /// 15 digits whose 7th-12th are a birth date of the 1900s (yyMMdd).
        /// </summary>
        private static bool CheckIDCard15(string idNumber)
        {
            return idNumber.All(c => c >= '0' && c <= '9') && IsBirthDate("19" + idNumber.Substring(6, 6));
        }

        private static bool IsBirthDate(string yyyyMMdd)
        {
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var birth)
                   && birth.Year >= 1900 && birth <= DateTime.Today;
        }
    }
}
