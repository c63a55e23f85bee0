// Stand-in of ZZBS.Bszs, the tax bureau's component (an outside product that can't be had here).
// It holds the taxpayers, logins, declarations and fixed-quota assessments it is given (Add...) and
// answers the calls of TaxAffairsCenter.Common.ProxyChannelHelper from them; it reaches no bureau.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZZBS.Bszs
{
    /// <summary>
    /// A taxpayer's message to and from the bureau: who it is.
    /// </summary>
    public class taxML
    {
        public string nsrsbh { get; set; }
    }

    /// <summary>
    /// One declaration (申报信息) of a taxpayer; sbqx is its deadline (yyyy-MM-dd).
    /// </summary>
    public class sbxxGridlb
    {
        public string zsxmDm { get; set; }
        public string zsxmmc { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string sbqx { get; set; }
        public string nsqxDm { get; set; }
        public string nsqxmc { get; set; }
        public string sbzt { get; set; }
        public string jkzt { get; set; }
        public string ybtse { get; set; }
        public string yzpzzlDm { get; set; }
        public string pzxh { get; set; }
    }

    /// <summary>
    /// One row of a taxpayer's fixed-quota assessment (定期定额核定信息).
    /// </summary>
    public class dqdehdxxGridlb
    {
    }

    /// <summary>
    /// The component: what it was given, and the calls answered from it.
    /// </summary>
    public static class Bszs
    {
        class LoginInfo { public string Way, UserName, Password; }

        static readonly object sync = new object();
        static readonly Dictionary<string, taxML> taxpayers = new Dictionary<string, taxML>();
        static readonly Dictionary<string, List<LoginInfo>> logins = new Dictionary<string, List<LoginInfo>>();
        static readonly List<KeyValuePair<string, sbxxGridlb>> declarations = new List<KeyValuePair<string, sbxxGridlb>>();
        static readonly List<KeyValuePair<string, dqdehdxxGridlb>> assessments = new List<KeyValuePair<string, dqdehdxxGridlb>>();
        static string recorded;

        public static void AddTaxpayer(taxML taxpayer) { lock (sync) taxpayers[taxpayer.nsrsbh] = taxpayer; }

        public static void AddLogin(string nsrsbh, string loginWay, string userName, string password)
        {
            lock (sync)
            {
                if (!logins.ContainsKey(nsrsbh)) logins[nsrsbh] = new List<LoginInfo>();
                logins[nsrsbh].Add(new LoginInfo { Way = loginWay, UserName = userName, Password = password });
            }
        }

        public static void AddDeclaration(string nsrsbh, sbxxGridlb declaration) { lock (sync) declarations.Add(new KeyValuePair<string, sbxxGridlb>(nsrsbh, declaration)); }

        public static void AddAssessment(string nsrsbh, dqdehdxxGridlb row) { lock (sync) assessments.Add(new KeyValuePair<string, dqdehdxxGridlb>(nsrsbh, row)); }

        /// <summary>
        /// The taxpayer's base information; null for one the bureau does not know.
        /// </summary>
        public static taxML GetNsrxx(string nsrsbh)
        {
            lock (sync) return taxpayers.TryGetValue(nsrsbh ?? "", out var t) ? t : null;
        }

        /// <summary>
        /// Files the taxpayer for the client (备案) when one of its logins has that user and password;
        /// the taxpayer filed last is the one that Login checks.
        /// </summary>
        public static bool Record(string nsrsbh, string userName, string password)
        {
            lock (sync)
            {
                if (!taxpayers.ContainsKey(nsrsbh ?? "") || !LoginsOf(nsrsbh).Any(l => l.UserName == userName && l.Password == password))
                    return false;
                recorded = nsrsbh;
                return true;
            }
        }

        /// <summary>
        /// Checks the password of the filed taxpayer's login of that way; errMsg says why it fails.
        /// </summary>
        public static bool Login(string password, string loginWay, out string errMsg)
        {
            lock (sync)
            {
                var login = recorded == null ? null : LoginsOf(recorded).FirstOrDefault(l => l.Way == loginWay);
                errMsg = recorded == null ? "纳税人未备案" : login == null ? "无此登录方式" : login.Password != password ? "密码错误" : null;
                return errMsg == null;
            }
        }

        /// <summary>
        /// The taxpayer's declarations whose deadline falls in the month, or all of them (month 0).
        /// </summary>
        public static List<sbxxGridlb> QueryDeclarations(string nsrsbh, int year, int month)
        {
            lock (sync)
                return declarations.Where(d => d.Key == nsrsbh && (month == 0 || InMonth(d.Value.sbqx, year, month))).Select(d => d.Value).ToList();
        }

        public static List<dqdehdxxGridlb> QueryAssessments(string nsrsbh)
        {
            lock (sync) return assessments.Where(a => a.Key == nsrsbh).Select(a => a.Value).ToList();
        }

        /// <summary>
        /// Downloads the taxpayer's declarations; false for a taxpayer the bureau does not know.
        /// </summary>
        public static bool Download(taxML taxML)
        {
            return GetNsrxx(taxML?.nsrsbh) != null;
        }

        static IEnumerable<LoginInfo> LoginsOf(string nsrsbh) => logins.TryGetValue(nsrsbh, out var l) ? l : Enumerable.Empty<LoginInfo>();

        static bool InMonth(string date, int year, int month) =>
            DateTime.TryParse(date, out var d) && d.Year == year && d.Month == month;
    }
}
