/*
 * Extension helpers for strings: ToHex turns text into an uppercase hex string through a chosen
 * encoding, and IsUrl reports whether text contains either of two looked-up markers.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

namespace AutoUpdate
{
    public static class StringHelper
    {
        /// <summary> 字符串转16进制字符串 </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToHex(this string s, string charset = "utf-8", bool fenge = false)
        {
            // An unknown charset name makes GetEncoding throw here, and nothing in this method
            // catches it.
            byte[] bytes = Encoding.GetEncoding(charset).GetBytes(s);
            string hex = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                // Each byte is formatted with the looked-up format string and appended in order,
                // so an empty input returns an empty string.
                hex += string.Format(Resources2.Lookup.ol99ukmDA(3690), bytes[i]);
            }
            // Uppercasing runs once over the joined result rather than per byte.
            return hex.ToUpper();
        }

        /// <summary>
        /// 判断字符串是否为网址
        /// </summary>
        /// <param name="str">字符串信息</param>
        /// <returns>是否为网址</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUrl(string str)
        {
            try
            {
                // Both sides are lowercased, so the match ignores case; a null str throws inside
                // the try and yields false.
                if (str.ToLower().Contains(Resources2.Lookup.ol99ukmDA(3454)) || str.ToLower().Contains(Resources2.Lookup.ol99ukmDA(3472)))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
