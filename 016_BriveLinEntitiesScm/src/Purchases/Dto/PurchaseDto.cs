using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Purchases.Dto
{
    /// <summary>
    /// 采购单
    /// </summary>
    public class PurchaseDto : OrderBase
    {
        /// <summary>
        /// 单据状态
        /// </summary>        
        public OrderState State { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>        
        public Int64 VendorId { get; set; }
        /// <summary>
        /// 已付金额
        /// </summary>        
        public decimal Payed { get; set; }
        /// <summary>
        /// 已付账户Id
        /// </summary>        
        public Int64? PayAccountId { get; set; }
        /// <summary>
        /// 已付款方式
        /// </summary>        
        public Int64? PayTypeId { get; set; }
        /// <summary>
        /// 费用项目
        /// </summary>        
        public Int32? FeeDirect { get; set; }
        /// <summary>
        /// 运杂费
        /// </summary>        
        public decimal Freight { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>        
        public decimal OtherFee { get; set; }
        /// <summary>
        /// 付款截止日
        /// </summary>        
        public DateTime PayExpired { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>        
        public int Printed { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public Int64? VoucherId { get; set; }
        /// <summary>
        /// Navigation to the vendor record; VendorId above is the key it resolves from. Being
        /// virtual, it may be filled in lazily by the data layer rather than at construction.
        /// </summary>
        public virtual Vendor Vendor { get; set; }
        /// <summary>
        /// Line items of this order. It is never initialized here, so it stays null until assigned
        /// or loaded, and callers should check for null before enumerating.
        /// </summary>
        public virtual ICollection<PurchaseItemDto> Items { get; set; }
    }
}
