/*
 * Builds a quarter's balance sheet, income statement, cash flow and surcharge inputs from string
 * cells, and prints cells that the data classes derive from them. It then starts the agent server
 * at the configured address, posts the three statements as one filing, and asks which declarations
 * in the year can still be voided. The server keeps its declarations in memory, so every run
 * starts without earlier filings. The process exit code tells whether the filing succeeded.
 */
using System;
using System.Collections.Generic;
using Tax.Declaration;

namespace TaxDeclaration.Example
{
    /// <summary>
    /// Fills a quarter's financial statements and the surcharge return, prints their computed
    /// cells, and posts the statements to the agent server of the BsurlAgent setting (the
    /// stand-in, started here on that address), then lists what can still be voided.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            const string nsrsbh = "91320100MA1EXAMPLE";
            PostData balanceSheet = new PostData { Segment3Part6A = "12000", Segment3Part6B = "3000" };
            LrbZdPostData income = new LrbZdPostData { Block3Item1 = "80000", Block3Item2 = "52000", Block3Item3 = "640" };
            ReportPostData cashFlow = new ReportPostData { ReportField2 = "90000", ReportField3 = "1200", ReportField6 = "61000", ReportField7 = "9000" };
            // The surcharge base 6400 is set once, and each surcharge's rate goes in item 6 of its
            // section. The item-14 cells printed below are read back from these inputs.
            CjsShowData surcharges = new CjsShowData { SectionOneItem1 = "6400", SectionOneItem6 = "0.07", SectionTwoItem6 = "0.03", SectionThreeItem6 = "0.02" };

            Print("balance sheet line 6", balanceSheet.Segment3Part6);
            Print("income statement row 4 (profit of the main business)", income.Block3Item4);
            Print("cash flow rows 5, 10, 11", cashFlow.ReportField5, cashFlow.ReportField10, cashFlow.ReportField11);
            Print("surcharges payable (city, education, local education, total)", surcharges.SectionOneItem14, surcharges.SectionTwoItem14, surcharges.SectionThreeItem14, surcharges.ExtraItem14);

            // Disposing the server closes its listener, which ends its background accept loop.
            // This happens after the return value has been computed.
            using (AgentServer.AgentServer agent = new AgentServer.AgentServer(Global.Current.BsurlAgent))
            {
                agent.Start();
                AgentCwbbzdDto statements = new AgentCwbbzdDto
                {
                    nsrsbh = nsrsbh, skssqq = "2024-01-01", skssqz = "2024-03-31",
                    cwbb = new FinancialReportPostData { ZcfzbZdPostData = balanceSheet, LrbZdPostData = income, CashFlow = cashFlow },
                };
                AgentChannelResult filed = AgentCwbbzdInterface.SaveCwbbData(statements, nsrsbh);
                Print("posted to " + Global.Current.BsurlAgent, filed.success.ToString(), filed.strMessage, filed.data == null ? "" : (string)filed.data["pzxh"]);
                // The query spans the whole year, so the quarter just filed, whose period lies
                // inside it, is included.
                Result open = AgentDeclareZfInterface.GetNoZfDeclareInfo(new DeclareZfSelectSend { skssqq = "2024-01-01", skssqz = "2024-12-31" }, nsrsbh);
                Print("declarations that can be voided", open.success ? ((List<object>)open.data["sbxx"]).Count.ToString() : open.strMessage);
                // The exit code is 0 when the filing was accepted and 1 otherwise.
                return filed.success ? 0 : 1;
            }
        }

        private static void Print(string label, params string[] cells)
        {
            Console.WriteLine(label + ": " + string.Join(" | ", cells));
        }
    }
}
