using NorsaLin.Entities;
using TaxAffairsCenter.IDAL;

namespace TaxAffairsCenter.DAL
{
    public class ProxyDAL : BriveLin.Global.BaseClassDAL, IProxyDAL
    {
        /// <summary>
        /// Accepts the proxy tax number, login password and identity number; the body writes
        /// nothing and has no result.
        /// </summary>
        public void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd, string identityNo) {}
 
        /// <summary>
        /// Always returns null, so callers must handle a missing registration.
        /// </summary>
        public ProxyChannelReg GetProxyChannelReg() { return null; }
      }
}
