/*
 * Decides from the app settings whether the program runs in cloud-client mode, and fetches JSON
 * from a web API with HTTP GET. GetServerVer joins the WebApiHost setting, which getWebApiHost
 * ends with a slash, to the action name and passes the url to Get. When the server answers with an
 * error, Get turns the error body into an Exception chain built from HttpException and
 * InnerException.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using BriveLin.Properties;
using Newtonsoft.Json;

namespace BriveLin {
    public class CloudClientHelper {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UsingCloudClientMode() {
            // Only the text true, in any letter case, turns the mode on; a missing setting is
            // null, and Equals reports false for it.
            return "true".Equals(ConfigurationManager.AppSettings["UsingCloudClientMode"], StringComparison.OrdinalIgnoreCase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetServerVer() {
            return Get<string>(getWebApiHost() + "GetServerVer");
        }

        /// <summary>
        /// GETs the url and reads the JSON answer as T; an error answer is read as HttpException and
        /// thrown with its messages; one whose body is not that JSON (an HTML 502 page) is rethrown as it came.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Get<T>(string url) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // With Proxy null the request goes straight to the host, with no proxy lookup.
            request.Proxy = null;
            request.Accept = "application/json";
            try {
                using (WebResponse response = request.GetResponse()) {
                    return JsonConvert.DeserializeObject<T>(readBody(response));
                }
            } catch (WebException ex) when (ex.Response != null) {
                HttpException error;
                using (WebResponse response = ex.Response) {
                    try {
                        error = JsonConvert.DeserializeObject<HttpException>(readBody(response));
                    } catch (JsonException) {
                        error = null;
                    }
                }
                if (error == null) {
                    throw;
                }
                InnerException inner = error.InnerException;
                // At both levels ExceptionMessage is used first and Message is the fallback; only
                // one inner level is kept, because InnerException has no inner error of its own.
                throw new Exception(error.ExceptionMessage ?? error.Message,
                    inner == null ? null : new Exception(inner.ExceptionMessage ?? inner.Message));
            }
        }

        private static string readBody(WebResponse response) {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8)) {
                return reader.ReadToEnd();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getWebApiHost() {
            string host = ConfigurationManager.AppSettings["WebApiHost"] ?? string.Empty;
            // For example, the settings api and api/ both give api/, so GetServerVer requests
            // api/GetServerVer.
            return host.EndsWith("/") ? host : host + "/";
        }
    }
}
