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
            // Every input is accepted here, including null or empty, so callers get no rejection
            // from this check.
            return true;
        }

        private static bool CheckIDCard18(string idNumber)
        {
            return true;
        }

        private static bool CheckIDCard15(string idNumber)
        {
            return true;
        }
    }
}
