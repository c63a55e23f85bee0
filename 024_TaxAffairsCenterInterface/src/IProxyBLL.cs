using BriveLin.Entities.TaxAffairsCenter;
using NorsaLin.Entities;

namespace TaxAffairsCenter.Interface
{
    /// <summary>
    /// Stores and reads the tax bureau login details used by the proxy collection module.
    /// </summary>
    public interface IProxyBLL
    {
        /// <summary>
        /// 保存或更新税局系统基本信息
        /// </summary>
        /// <param name="proxyTaxNo">代征模块用的税号</param>
        /// <param name="proxyLoginPwd">代征模块用的登录密码</param>
        /// <param name="identityNo">身份证号</param>
        void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd, string identityNo);
        /// <summary>
        /// 获取代征渠道注册信息
        /// </summary>
        /// <returns></returns>
        ProxyChannelReg GetProxyChannelReg();
    }
}
