using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Admin;

namespace NorsaLin.Entities
{
    /// <summary>
    /// 账户密码表
    /// </summary>
    public class AccountPassword 
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 账户编码
        /// </summary>
        public int accountid { get; set; }

        /// <summary>
        /// 证书密码
        /// </summary>
        public string certpassword { get; set; }

        /// <summary>
        /// 进项查验密文
        /// </summary>
        public string incomecheckpassword { get; set; }
        

    }
}
