using System;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Settles
{
    /// <summary>
    /// 付款明细（采购，客户退货）
    /// </summary>
    public class PayItem : AccountEntity<long>
    {
        /// <summary>
        /// 收付款单Id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 收付款类型
        /// </summary>
        public int OrderType { get; set; }

        /// <summary>
        /// 结算单Id
        /// </summary>
        public long SettleOrderId { get; set; }

        /// <summary>
        /// 结算单单号
        /// </summary>
        public virtual string SettleOrderNo { get; set; }

        /// <summary>
        /// 核销金额
        /// </summary>
        public decimal WriteOff { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        
        /// <summary>
        /// 版本号
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// 页面呈现行序号
        /// </summary>
        public int LineNo { get; set; }
    }
}
