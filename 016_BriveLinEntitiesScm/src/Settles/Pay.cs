using System;
using System.Collections.Generic;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Scm.Settles.Dto;

namespace BriveLin.Entities.Scm.Settles
{
    /// <summary>
    /// 付款单
    /// </summary>
    public class Pay : AuditedEntity<long>
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 厂商ID
        /// </summary>
        public long VendorId { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public long? DepartmentId { get; set; }

        /// <summary>
        /// 经办人ID
        /// </summary>
        public long? ClerkId { get; set; }

        /// <summary>
        /// 交易类型ID
        /// </summary>
        public DealType DealTypeId { get; set; }

        /// <summary>
        /// 抹零
        /// </summary>
        public decimal WriteOff { get; set; }

        /// <summary>
        /// 优惠/折让
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 已预付(定金)
        /// </summary>
        public decimal PrePayed { get; set; }

        /// <summary>
        /// 本次付款
        /// </summary>
        public decimal PayedNow { get; set; }

        /// <summary>
        /// 付款账户ID
        /// </summary>
        public long? PayAccountId { get; set; }

        /// <summary>
        /// 付款方式ID
        /// </summary>
        public long? PayTypeId { get; set; }

        /// <summary>
        /// 负责人ID
        /// </summary>
        public long? ManagerId { get; set; }

        /// <summary>
        /// 凭证ID
        /// </summary>
        public long? VoucherId { get; set; }

        /// <summary>
        /// 转账支票打印次数
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 单据来源
        /// </summary>
        public PaySource Source { get; set; }

        /// <summary>
        /// 发票帐号
        /// </summary>
        public string InvoiceNo { get; set; }

        /// <summary>
        /// 发票类型ID
        /// </summary>
        public int? InvoiceTypeId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// 付款对象实体
        /// </summary>
        public virtual Vendor Vendor { get; set; }

        /// <summary>
        /// 部门实体
        /// </summary>
        public virtual Department Department { get; set; }

        /// <summary>
        /// 经办人实体
        /// </summary>
        public virtual Clerk Clerk { get; set; }

        /// <summary>
        /// 付款账户实体
        /// </summary>
        public virtual SettleAccount PayAccount { get; set; }

        /// <summary>
        /// 付款方式实体
        /// </summary>
        public virtual SettleType PayType { get; set; }

        /// <summary>
        /// 负责人实体
        /// </summary>
        public virtual Clerk Manager { get; set; }

        /// <summary>
        /// 结算单项目集合
        /// </summary>
        public virtual ICollection<SettleItem> SettleItems { get; set; }

        /// <summary>
        /// 单据项目集合
        /// </summary>
        public virtual ICollection<PayItem> Items { get; set; }

        /// <summary>
        /// Unlike the other two collections, this is typed as List rather than ICollection, and its
        /// element type, UnClearOrder, comes from the Dto namespace instead of being an entity. It
        /// holds the open orders this payment settles against, so callers can index it and must
        /// fill it themselves; nothing in this class initialises it, so it may be null until it is
        /// assigned. SettleItems and Items stay ICollection, which lets a lazy-loading data layer
        /// supply them through their virtual getters.
        /// </summary>
        public virtual List<UnClearOrder> SettleOrders { get; set; }
    }
}
