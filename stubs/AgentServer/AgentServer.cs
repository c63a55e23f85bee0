// Stand-in of the company's agent server, an outside server that can't be had here. It answers the
// services that 025_TaxDeclaration's agent clients call, on the address it is given (127.0.0.1):
// it takes the financial statements it receives as declarations, lists the declarations of a
// period that can still be voided, voids them, and records the reasons of zero returns. All is kept
// in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AgentServer
{
    public class AgentServer : IDisposable
    {
        /// <summary>
        /// A declaration the server took: sz is the service it came through (cwbb, cwbbt, cwbbz).
        /// </summary>
        private class Declaration
        {
            public string pzxh, nsrsbh, sz, skssqq, skssqz, reason;
            public bool voided;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly List<Declaration> declarations = new List<Declaration>();
        private int lastVoucher;

        public AgentServer(string prefix)
        {
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return; // closed
                    }
                    try
                    {
                        Answer(context);
                    }
                    catch (Exception ex) when (ex is IOException || ex is HttpListenerException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            JObject request = null, reply = null;
            try
            {
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = JObject.Parse(reader.ReadToEnd());
                }
                reply = Reply(path, request);
            }
            catch (JsonException)
            {
            }
            context.Response.StatusCode = request == null ? 400 : reply == null ? 404 : 200;
            byte[] body = Encoding.UTF8.GetBytes(reply == null ? "" : reply.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private JObject Reply(string path, JObject request)
        {
            string nsrsbh = (string)request["nsrsbh"];
            if (!path.StartsWith("/apiangent/"))
            {
                return null;
            }
            if (string.IsNullOrEmpty(nsrsbh))
            {
                return Envelope(null, "1001", "纳税人识别号不能为空", null);
            }
            string service = path.Substring("/apiangent/".Length);
            switch (service)
            {
                case "cwbb":
                case "cwbbt":
                case "cwbbz":
                    return Envelope(nsrsbh, null, null, Store(service, nsrsbh, request));
                case "gdzbbz/getNoZfDeclareInfo":
                    JArray list = new JArray(Open(nsrsbh, null, (string)request["skssqq"], (string)request["skssqz"])
                        .Select(d => new JObject { { "pzxh", d.pzxh }, { "sz", d.sz }, { "skssqq", d.skssqq }, { "skssqz", d.skssqz } }));
                    return Envelope(nsrsbh, null, null, new JObject { { "code", "0" }, { "msg", "查询成功" }, { "data", new JObject { { "sbxx", list } } } });
                case "gdzbbz/zfDeclareInfo":
                    return Envelope(nsrsbh, null, null, Void(nsrsbh, request));
                case "gdzbbz/reasonforzero/upload":
                    Declaration declaration = declarations.FirstOrDefault(d => d.nsrsbh == nsrsbh && d.pzxh == (string)request["pzxh"]);
                    if (declaration == null || string.IsNullOrEmpty((string)request["reason"]))
                    {
                        return Envelope(nsrsbh, null, null, Coded("1", declaration == null ? "没有该申报" : "零申报原因不能为空", null));
                    }
                    declaration.reason = (string)request["reason"];
                    return Envelope(nsrsbh, null, null, Coded("0", "上传成功", new JObject { { "pzxh", declaration.pzxh } }));
                default:
                    return null;
            }
        }

        private JObject Store(string service, string nsrsbh, JObject request)
        {
            string skssqq = (string)request["skssqq"], skssqz = (string)request["skssqz"];
            string error = request["cwbb"] == null || request["cwbb"].Type == JTokenType.Null ? "报表数据为空"
                : Open(nsrsbh, service, skssqq, skssqz).Any(d => d.skssqq == skssqq && d.skssqz == skssqz) ? "该所属期已申报" : null;
            Declaration declaration = null;
            if (error == null)
            {
                declaration = new Declaration { pzxh = (++lastVoucher).ToString("D10"), nsrsbh = nsrsbh, sz = service, skssqq = skssqq, skssqz = skssqz };
                declarations.Add(declaration);
            }
            JObject back = declaration == null ? null : new JObject { { "pzxh", declaration.pzxh } };
            if (service == "cwbb")
            {
                return error != null ? new JObject { { "code", "1" }, { "msg", error } }
                    : new JObject { { "code", "0" }, { "msg", "" }, { "data", new JObject { { "message", "申报成功" }, { "backData", back } } } };
            }
            return new JObject { { "success", error == null }, { "code", error == null ? "0" : "1" }, { "message", error ?? "申报成功" }, { "data", back } };
        }

        private JObject Void(string nsrsbh, JObject request)
        {
            string pzxh = (string)request["pzxh"];
            // A voucher number (ZfDeclareInfo) or else a kind (ZfSzDeclareInfo); a blank one matches none.
            List<Declaration> voided = request["pzxh"] == null
                ? Open(nsrsbh, (string)request["sz"] ?? "", (string)request["skssqq"], (string)request["skssqz"]).ToList()
                : Open(nsrsbh, null, null, null).Where(d => d.pzxh == pzxh).ToList();
            if (voided.Count == 0)
            {
                return Coded("1", "没有可作废的申报", null);
            }
            voided.ForEach(d => d.voided = true);
            return Coded("0", "作废成功", new JObject { { "pzxh", new JArray(voided.Select(d => d.pzxh)) } });
        }

        /// <summary>
        /// The declarations not voided of a taxpayer, of one kind where sz is given, whose period
        /// lies in the one given where it is given.
        /// </summary>
        private IEnumerable<Declaration> Open(string nsrsbh, string sz, string skssqq, string skssqz)
        {
            return declarations.Where(d => !d.voided && d.nsrsbh == nsrsbh && (sz == null || d.sz == sz)
                && (skssqq == null || string.CompareOrdinal(d.skssqq, skssqq) >= 0)
                && (skssqz == null || string.CompareOrdinal(d.skssqz, skssqz) <= 0));
        }

        /// <summary>
        /// An answer whose success is the JSON text of its code (void and zero-return reason).
        /// </summary>
        private static JObject Coded(string code, string message, JObject data)
        {
            return new JObject { { "code", code }, { "success", new JObject { { "code", code } }.ToString(Formatting.None) }, { "message", message }, { "data", data } };
        }

        /// <summary>
        /// The envelope of every answer: an error of the call itself (no taxpayer) in meta, its text
        /// as \uXXXX escapes; else the answer of the service (agentRes) for the registration number.
        /// </summary>
        private static JObject Envelope(string swdjzh, string code, string error, JObject agentRes)
        {
            bool success = error == null;
            string cw = error == null ? null : string.Concat(error.Select(c => c < 128 ? c.ToString() : "\\u" + ((int)c).ToString("x4")));
            return new JObject
            {
                { "meta", new JObject { { "success", success }, { "code", code }, { "cw", cw } } },
                { "data", success ? new JObject { { "swdjzh", swdjzh }, { "agentRes", agentRes } } : null }
            };
        }
    }
}
