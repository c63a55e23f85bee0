using System.Globalization;

namespace TaxAffairsCenter.Common
{
    public static class StringHelper
    {
        /// <summary>
        /// A blank cell reads as "0"; any other text stays as it is.
        /// </summary>
        public static string SpaceToZero(this string key)
        {
            return string.IsNullOrWhiteSpace(key) ? "0" : key;
        }

        /// <summary>
        /// The sum of the numbers, as text; blank or non-numeric cells count as 0.
        /// </summary>
        public static string DataToSum(params string[] data)
        {
            decimal sum = 0;
            foreach (var item in data)
                if (decimal.TryParse(item.SpaceToZero(), NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
                    sum += value;
            return sum.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A zero (or blank) cell shows as empty; any other text stays as it is.
        /// </summary>
        public static string ZeroAsSpace(this string data)
        {
            if (string.IsNullOrWhiteSpace(data)) return "";
            return decimal.TryParse(data, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) && value == 0 ? "" : data;
        }
    }
}
