// Stand-in for the product's version web API (an outside ASP.NET Web API server that can't be had here),
// on this machine through HttpListener. It answers from the data it is given:
// - GET <prefix>GetServerVer: the published client version as a JSON string (002 CloudClientHelper and the
//   server-mode session); with none published, a 404 with the Web API's error body
//   (Message, ExceptionMessage, ExceptionType).
// - GET <prefix>files/<name>: the update packages it was given, with an ETag and byte ranges, so that
//   001's DownloadManager can resume a download.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace VersionApi {
    public sealed class VersionApiServer : IDisposable {
        private readonly HttpListener listener = new HttpListener();
        private readonly ConcurrentDictionary<string, byte[]> files = new ConcurrentDictionary<string, byte[]>();
        private readonly string prefix;

        /// <summary>Starts listening on the prefix, for example http://127.0.0.1:5080/.</summary>
        public VersionApiServer(string prefix) {
            this.prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(this.prefix);
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }


        /// <summary>The client version the API publishes; null when none is published.</summary>
        public string ServerVersion { get; set; }

        /// <summary>Publishes an update package and returns its download URL.</summary>
        public string AddFile(string name, byte[] content) {
            files[name] = content;
            return prefix + "files/" + name;
        }

        private void serve() {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                } catch (Exception) {
                    return;
                }
                try {
                    answer(context.Request, context.Response);
                } catch (Exception) {
                    // The client went away.
                } finally {
                    context.Response.Close();
                }
            }
        }

        private void answer(HttpListenerRequest request, HttpListenerResponse response) {
            string path = request.Url.AbsolutePath.Substring(new Uri(prefix).AbsolutePath.Length);
            if (path == "GetServerVer") {
                if (ServerVersion == null) {
                    writeJson(response, 404, new { Message = "An error has occurred.", ExceptionMessage = "No client version is published.", ExceptionType = "System.InvalidOperationException" });
                } else {
                    writeJson(response, 200, ServerVersion);
                }
                return;
            }
            byte[] content;
            if (path.StartsWith("files/") && files.TryGetValue(path.Substring("files/".Length), out content)) {
                sendFile(request, response, content);
                return;
            }
            writeJson(response, 404, new { Message = "No HTTP resource was found that matches the request URI '" + request.Url + "'." });
        }

        private static void sendFile(HttpListenerRequest request, HttpListenerResponse response, byte[] content) {
            string etag;
            using (MD5 md5 = MD5.Create()) {
                etag = "\"" + BitConverter.ToString(md5.ComputeHash(content)).Replace("-", "") + "\"";
            }
            response.AddHeader("Accept-Ranges", "bytes");
            response.AddHeader("ETag", etag);
            long from = 0;
            string range = request.Headers["Range"];
            if (range != null && range.StartsWith("bytes=")) {
                from = long.Parse(range.Substring("bytes=".Length).Split('-')[0]);
                response.StatusCode = 206;
                response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", from, content.Length - 1, content.Length));
            }
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = content.Length - from;
            response.OutputStream.Write(content, (int)from, (int)(content.Length - from));
        }

        private static void writeJson(HttpListenerResponse response, int status, object value) {
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        public void Dispose() {
            listener.Close();
        }
    }
}
