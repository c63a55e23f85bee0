using System;
using System.Collections.Generic;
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
        /// Marked obsolete because the taxpayer is already registered; calls still compile but
        /// warn, and this returns null.
        /// </summary>
        [Obsolete("已经备案了，无需再重复调用")]
        public static ZZBS.Bszs.taxML GetBaseNsrxx(string sh)
        {
            return null;
        }
        #region"客户一键备案登记"
        public static bool RecordCustom(string taxno, string loginPwd, string loginUserName)
        {
            return true;
        }
        #endregion
        /// <summary>
        /// The out message is always null and the result false, so callers must not read a null
        /// message as success.
        /// </summary>
        public static bool CheckLogin(string password, string loginWay, out string errMsg)
        {
            errMsg = null;
            return false;
        }
        
        //获取申报信息 ||income || nsrsbh || year || month
        public static List<Ysxx> GetSbxxs(string nsrsbh, int year, int month, bool isFromJs = false)
        {
            return null;
        }
        /// <summary>
        /// 获取申报信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        public static List<Ysxx> GatherTaxCategories(string nsrsbh, bool isFromJs = false)
        {
            return null;
        }
        /// <summary>
        /// 获取对应的导出信息
        /// </summary>
        /// <param name="taxML"></param>
        /// <returns></returns>
        public static List<dqdehdxxGridlb> GetDqdeHdxx(taxML taxML)
        {
            return null;
        }
        /// <summary>
        /// 下载申报信息
        /// </summary>
        /// <param name="taxML"></param>
        /// <returns></returns>
        public static bool DownloadDeclareInfo(taxML taxML)
        {
            return true;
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
