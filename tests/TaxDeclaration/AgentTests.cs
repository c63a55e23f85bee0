/*
 * Runs the agent client classes against an in-process HTTP server on a loopback port, checking
 * filing, listing, reason upload and voiding of statement declarations, and how error replies map
 * onto Result fields. xUnit builds a new instance for each test, so each test gets its own server
 * and a fresh base URL in Global.Current.BsurlAgent, which the client calls read. The Open helper
 * lists open declarations for a date range and returns their voucher numbers, which the tests
 * compare before and after voiding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Tax.Declaration;
using Xunit;

namespace Tests.TaxDeclaration
{
    /// <summary>
    /// The agent clients against the agent stand-in on 127.0.0.1.
    /// </summary>
    public class AgentTests : IDisposable
    {
        private const string Nsrsbh = "91320100MA1XXXXX0X";
        private readonly AgentServer.AgentServer server;

        public AgentTests()
        {
            // Binding a listener to port 0 lets the OS pick a free port; the listener is stopped
            // so the server can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new AgentServer.AgentServer("http://127.0.0.1:" + port + "/");
            server.Start();
            // Clients reach the server through this shared setting, which has no trailing slash,
            // unlike the listener prefix.
            Global.Current.BsurlAgent = "http://127.0.0.1:" + port;
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private static CwbbXqyDto Statements(string from, string to)
        {
            return new CwbbXqyDto { nsrsbh = Nsrsbh, skssqq = from, skssqz = to, cwbb = new FinancialStatementsDto { BalanceSheet = new BalanceSheetReport() } };
        }

        private static List<string> Open(string from, string to)
        {
            Result listed = AgentDeclareZfInterface.GetNoZfDeclareInfo(new DeclareZfSelectSend { skssqq = from, skssqz = to }, Nsrsbh);
            Assert.True(listed.success, listed.strMessage);
            // The reply's data holds an sbxx list of dictionaries; only each entry's pzxh is kept.
            return ((List<object>)listed.data["sbxx"]).Select(d => (string)((Dictionary<string, object>)d)["pzxh"]).ToList();
        }

        [Fact]
        public void FiledStatementsAreListedGivenAReasonAndVoided()
        {
            Result filed = AgentCwbbInterface.SaveCwbbData(Statements("2024-01-01", "2024-03-31"), Nsrsbh);
            Assert.True(filed.success, filed.strMessage);
            Assert.Equal("申报成功", filed.strMessage);
            // strProxyMessage carries back the taxpayer number the statements were filed under.
            Assert.Equal(Nsrsbh, filed.strProxyMessage);
            string pzxh = (string)filed.data["pzxh"];

            // A filing for January to March is listed in a range covering the whole year and not
            // in one for April to June.
            Assert.Equal(new[] { pzxh }, Open("2024-01-01", "2024-12-31"));
            Assert.Empty(Open("2024-04-01", "2024-06-30"));

            Assert.True(AgentDeclareZfInterface.UploadZfReason(new UploadZfReasonDto { nsrsbh = Nsrsbh, pzxh = pzxh, reason = "本期无经营" }).success);

            Result voided = AgentDeclareZfInterface.ZfDeclareInfo(new DeclareZfDto { nsrsbh = Nsrsbh, pzxh = pzxh });
            Assert.True(voided.success, voided.strMessage);
            // Once voided, the declaration no longer shows as open for the same range.
            Assert.Empty(Open("2024-01-01", "2024-12-31"));
        }

        [Fact]
        public void ChannelStatementsAreVoidedByKindAndPeriod()
        {
            CwbbXqyTDto statementsT = new CwbbXqyTDto { nsrsbh = Nsrsbh, skssqq = "2024-01-01", skssqz = "2024-03-31", cwbb = new FinancialStatementsDto() };
            AgentChannelResult filedT = AgentCwbbInterface.SaveCwbbTData(statementsT, Nsrsbh);
            Assert.True(filedT.success, filedT.strMessage);
            // A second kind of statement for the same period, used below to show that voiding by
            // kind leaves it in place.
            AgentChannelResult filedZd = AgentCwbbzdInterface.SaveCwbbData(new AgentCwbbzdDto { nsrsbh = Nsrsbh, skssqq = "2024-01-01", skssqz = "2024-03-31", cwbb = new FinancialReportPostData { CashFlow = new ReportPostData() } }, Nsrsbh);
            Assert.True(filedZd.success, filedZd.strMessage);

            // The same kind and period again is refused until it is voided.
            AgentChannelResult again = AgentCwbbInterface.SaveCwbbTData(statementsT, Nsrsbh);
            // A repeat filing is refused with code "1" and a message, not an exception.
            Assert.False(again.success);
            Assert.Equal("1", again.strCode);
            Assert.Equal("该所属期已申报", again.strMessage);
            // A blank voucher number or kind matches no declaration.
            foreach (Result blank in new[] { AgentDeclareZfInterface.ZfDeclareInfo(new DeclareZfDto { nsrsbh = Nsrsbh, pzxh = "" }),
                AgentDeclareZfInterface.ZfSzDeclareInfo(new ZfInParam { nsrsbh = Nsrsbh, skssqq = "2024-01-01", skssqz = "2024-03-31" }) })
                Assert.Equal(new object[] { false, "1", "没有可作废的申报" }, new object[] { blank.success, blank.strCode, blank.strMessage });

            // Voiding by kind cwbbt and period removes only the T filing; the zd filing stays
            // open, and the same T statements can then be filed again.
            Result voided = AgentDeclareZfInterface.ZfSzDeclareInfo(new ZfInParam { nsrsbh = Nsrsbh, sz = "cwbbt", skssqq = "2024-01-01", skssqz = "2024-03-31" });
            Assert.True(voided.success, voided.strMessage);
            Assert.Equal(new[] { (string)filedZd.data["pzxh"] }, Open("2024-01-01", "2024-03-31"));
            Assert.True(AgentCwbbInterface.SaveCwbbTData(statementsT, Nsrsbh).success);
        }

        [Fact]
        public void AgentErrorRepliesComeBackAsCodeAndMessage()
        {
            // An error of the call itself: meta's \u-escaped text is decoded.
            Result noTaxpayer = AgentCwbbInterface.SaveCwbbData(new CwbbXqyDto { skssqq = "2024-01-01", skssqz = "2024-03-31" }, Nsrsbh);
            Assert.False(noTaxpayer.success);
            Assert.Equal("1001", noTaxpayer.strCode);
            Assert.Equal("纳税人识别号不能为空", noTaxpayer.strMessage);

            // An error of the service.
            Result empty = AgentCwbbInterface.SaveCwbbData(new CwbbXqyDto { nsrsbh = Nsrsbh, skssqq = "2024-01-01", skssqz = "2024-03-31" }, Nsrsbh);
            Assert.Equal(new object[] { false, "1", "报表数据为空" }, new object[] { empty.success, empty.strCode, empty.strMessage });
            Result unknown = AgentDeclareZfInterface.ZfDeclareInfo(new DeclareZfDto { nsrsbh = Nsrsbh, pzxh = "404" });
            Assert.Equal(new object[] { false, "1", "没有可作废的申报" }, new object[] { unknown.success, unknown.strCode, unknown.strMessage });
            Result noReason = AgentDeclareZfInterface.UploadZfReason(new UploadZfReasonDto { nsrsbh = Nsrsbh, pzxh = "404", reason = "x" });
            Assert.Equal("1", noReason.strCode);

            // An HTTP error status, and no server at all.
            Global.Current.BsurlAgent += "/other";
            Result notFound = AgentDeclareZfInterface.GetNoZfDeclareInfo(new DeclareZfSelectSend { skssqq = "2024-01-01", skssqz = "2024-03-31" }, Nsrsbh);
            Assert.Equal(new object[] { false, "flag:ReturnValue", "NotFound" }, new object[] { notFound.success, notFound.strCode, notFound.strMessage });
            // With the server disposed nothing answers; only a non-empty message is checked, since
            // the text comes from the connection failure.
            server.Dispose();
            Result down = AgentCwbbInterface.SaveCwbbData(Statements("2024-01-01", "2024-03-31"), Nsrsbh);
            Assert.False(down.success);
            Assert.False(string.IsNullOrEmpty(down.strMessage));
        }
    }
}
