using System;
using System.Collections.Generic;
using System.Linq;
using ZZBS.Bszs;
using TaxAffairsCenter.Entities.Dto;

namespace TaxAffairsCenter.Common
{
    /// <summary>
    /// 调用装载件的代理
    /// </summary>
    public class ProxyChannelHelper
    {
        /// <summary>
        /// The taxpayer's base information (纳税人信息) from the bureau; null for one it does not
        /// know. Marked obsolete because the taxpayer is already registered; calls still compile but warn.
        /// </summary>
        [Obsolete("已经备案了，无需再重复调用")]
        public static ZZBS.Bszs.taxML GetBaseNsrxx(string sh)
        {
            return Bszs.GetNsrxx(sh);
        }
        #region"客户一键备案登记"
        public static bool RecordCustom(string taxno, string loginPwd, string loginUserName)
        {
            return Bszs.Record(taxno, loginUserName, loginPwd);
        }
        #endregion
        /// <summary>
        /// Checks the filed taxpayer's login at the bureau; errMsg tells why it failed, null on success.
        /// </summary>
        public static bool CheckLogin(string password, string loginWay, out string errMsg)
        {
            return Bszs.Login(password, loginWay, out errMsg);
        }
        
        //获取申报信息 ||income || nsrsbh || year || month
        public static List<Ysxx> GetSbxxs(string nsrsbh, int year, int month, bool isFromJs = false)
        {
            return Bszs.QueryDeclarations(nsrsbh, year, month).Select(ToYsxx).ToList();
        }
        /// <summary>
        /// 获取申报信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static List<Ysxx> GatherTaxCategories(string nsrsbh, bool isFromJs = false)
        {
            // Every declaration the bureau holds for the taxpayer, one for each tax kind.
            return Bszs.QueryDeclarations(nsrsbh, 0, 0).Select(ToYsxx).Distinct(new TaxKindComparer()).ToList();
        }
        /// <summary>
        /// 获取对应的导出信息
        /// </summary>
        /// <param name="taxML"></param>
        /// <returns></returns>
        public static List<dqdehdxxGridlb> GetDqdeHdxx(taxML taxML)
        {
            return Bszs.QueryAssessments(taxML.nsrsbh);
        }
        /// <summary>
        /// 下载申报信息
        /// </summary>
        /// <param name="taxML"></param>
        /// <returns></returns>
        public static bool DownloadDeclareInfo(taxML taxML)
        {
            return Bszs.Download(taxML);
        }

        static Ysxx ToYsxx(sbxxGridlb row)
        {
            return new Ysxx
            {
                zsxmDm = row.zsxmDm, zsxmmc = row.zsxmmc, skssqq = row.skssqq, skssqz = row.skssqz, sbqx = row.sbqx,
                nsqxdm = row.nsqxDm, nsqxmc = row.nsqxmc, sbzt = row.sbzt, jkzt = row.jkzt, ybtse = row.ybtse,
                yzpzzlDm = row.yzpzzlDm, pzxh = row.pzxh
            };
        }
        /// <summary>
        /// Declarations count as duplicates when their taxkind matches, for use with Distinct or a
        /// set.
        /// </summary>
        class TaxKindComparer : IEqualityComparer<Ysxx>
        {
            public bool Equals(Ysxx x, Ysxx y)
            {
                return x.taxkind.Equals(y.taxkind);
            }

            /// <summary>
            /// Hashing the text form of taxkind keeps equal kinds in the same bucket, as long as
            /// its Equals and ToString agree.
            /// </summary>
            public int GetHashCode(Ysxx obj)
            {
                return obj.taxkind.ToString().GetHashCode();
            }
        }
    }
}
