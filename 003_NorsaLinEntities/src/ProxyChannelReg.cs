using NorsaLin.Entities.Admin;

namespace NorsaLin.Entities
{
    /// <summary>
    /// 开票代理账号
    /// </summary>
    public class ProxyChannelReg 
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Id { get; set; }

   
        /// <summary>
        /// 代开开票人账号
        /// </summary>
        public string ProxyTaxNo { get; set; }

        /// <summary>
        /// 代开开票人身份证号码
        /// </summary>
        public string LegalIdentityNo { get; set; }

        /// <summary>
        /// 代开开票人登录密码
        /// </summary>
        public string ProxyLoginPwd { get; set; }

    }
}
