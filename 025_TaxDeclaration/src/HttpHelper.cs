using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Tax.Declaration
{
    public static class HttpHelper
    {
        /// <summary>
        /// Sends the body (UTF-8) to the url and returns the reply, an error status's reply too.
        /// </summary>
        public static HttpWebResponse CreateGetHttpResponse(string url, string contentType, string method, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.ContentType = contentType;
            // A null or empty body writes no request stream, so the request goes out with no
            // content.
            if (!string.IsNullOrEmpty(body))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                // ContentLength counts bytes, not characters: one Chinese character is three UTF-8
                // bytes.
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                // GetResponse throws on a 4xx or 5xx status, so the reply carried by the exception
                // is returned for the caller to read. A failure with no reply still throws.
                return (HttpWebResponse)ex.Response;
            }
        }
    }

    public static class EncodingHelper
    {
        /// <summary>
        /// Turns the \uXXXX escapes of a text into their characters.
        /// </summary>
        public static string UnicodeDecode(string text)
        {
            return text == null ? null : Regex.Replace(text, @"\\u([0-9a-fA-F]{4})",
                m => ((char)int.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.HexNumber)).ToString());
        }
    }
}
