using System;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 匹配度: how far a counterparty name and a subject name agree, from 0 to 100.
    /// </summary>
    internal static class MatchPercentHelper
    {
        /// <summary>
        /// The longest run of characters both names share, as a percentage of the longer name:
        /// 100 for equal names, 0 when either is empty.
        /// </summary>
        public static int Compute(string name, string subjectName)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(subjectName)) return 0;
            int longest = 0;
            int[] run = new int[subjectName.Length + 1];
            for (int i = 0; i < name.Length; i++)
            {
                for (int j = subjectName.Length; j > 0; j--)
                {
                    run[j] = name[i] == subjectName[j - 1] ? run[j - 1] + 1 : 0;
                    longest = Math.Max(longest, run[j]);
                }
            }
            return longest * 100 / Math.Max(name.Length, subjectName.Length);
        }
    }
}
