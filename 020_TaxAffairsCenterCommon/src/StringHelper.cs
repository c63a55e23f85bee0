namespace TaxAffairsCenter.Common
{
    public static class StringHelper
    {
        /// <summary>
        /// Returns null for any input, so chained string calls on the result need a null check.
        /// </summary>
        public static string SpaceToZero(this string key)
        {
            return null;
        }
        public static string DataToSum(params string[] data)
        {
            return null;
        }
        public static string ZeroAsSpace(this string data)
        {
            return null;
        }
    }
}
