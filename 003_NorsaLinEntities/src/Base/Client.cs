using NorsaLin.Entities.EntityBase;
using System.Collections.Generic;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 客户
    /// </summary>
    public class Client : AccountEntity<long>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简码
        /// </summary>
        public string Nick { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telphone { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker { get; set; }

        /// <summary>
        /// 开户行号
        /// </summary>
        public string BankNo { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public string TaxId { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        public int PayDays { get; set; }

        /// <summary>
        /// 客户类别
        /// </summary>
        public long TreeId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 应收
        /// </summary>
        public decimal NeedReceive { get; set; }

        /// <summary>
        /// 预收
        /// </summary>
        public decimal PreReceived { get; set; }

        /// <summary>
        /// 尾数
        /// </summary>
        public decimal Remain { get; set; }

        /// <summary>
        /// 客户类别
        /// </summary>
        public virtual ClientTree Tree { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public virtual List<AddressInfo> AddressList { get; set; }
    }
}
