using BriveLin.Entities.TaxAffairsCenter;
using NorsaLin.Entities;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 代理功能
    /// </summary>
    public interface IProxyDAL
    {
        /// <summary>
        /// 保存或更新个人纳税人登录信息
        /// </summary>
        /// <param name="proxyTaxNo">纳税人识别号</param>
        /// <param name="proxyLoginPwd">纳税人登录密码</param>
        /// <param name="identityNo">身份证号</param>
        void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd,string identityNo);

        /// <summary>
        /// 获取渠道注册信息
        /// </summary>
        ProxyChannelReg GetProxyChannelReg();
    }
}
