using NorsaLin.Entities.EntityBase;
using System.Collections.Generic;

namespace NorsaLin.Entities.Base
{
   /// <summary>
   /// Supplier record scoped by AccountEntity&lt;long&gt;. NeedPay, PrePayed and Remain are plain
   /// stored values: nothing here derives Remain from the other two, so whoever updates one must
   /// keep the others consistent. PayDays is an int with no range check, so zero or negative values
   /// pass through. Tree and AddressList are virtual so the ORM can lazy-load them; AddressList may
   /// be null until loaded or assigned.
   /// </summary>
   public class Vendor:AccountEntity<long>
    {
        #region 属性

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        public string Nick { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker { get; set; }

        /// <summary>
        /// 银行帐号
        /// </summary>
        public string BankNo { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public string TaxId { get; set; }

        /// <summary>
        ///付款账期
        /// </summary>
        public int PayDays { get; set; }

        /// <summary>
        /// 树id
        /// </summary>
        public long TreeId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 应付款
        /// </summary>
        public decimal NeedPay { get; set; }
        /// <summary>
        /// 预付款
        /// </summary>
        public decimal PrePayed { get; set; }

        /// <summary>
        /// 余款
        /// </summary>
        public decimal Remain { get; set; }

        /// <summary>
        /// 分类
        /// </summary>
        public virtual VendorTree Tree { get; set; }

        /// <summary>
        /// 收获地址列表
        /// </summary>
        public virtual List<AddressInfo> AddressList { get; set; }

        #endregion
    }
}
