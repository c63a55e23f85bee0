/*
 * Models a purchase order on top of OrderBase: vendor, payment, fee, print-count and voucher
 * fields, with tax and grand totals derived from the line items. Both totals are recomputed from
 * Items on every read and give 0 when Items is null. Freight and OtherFee are stored separately
 * and never added into Total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.Base;
using NorsaLin.Entities;

namespace BriveLin.Entities.Scm.Purchases
{
    public class Purchase : OrderBase
    {
        /// <summary>
        /// 采购单状态
        /// </summary>
        public OrderState State { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public long VendorId { get; set; }

        /// <summary>
        /// 支付账户ID
        /// </summary>
        public long? PayAccountId { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public long? PayTypeId { get; set; }

        /// <summary>
        /// Stored as set; nothing in this class ties it to Total or TaxTotal.
        /// </summary>
        public decimal Payed { get; set; }

        /// <summary>
        /// 合计税额
        /// </summary>
        public decimal TaxTotal
        {
            get
            {
                // Adds each item's Tax, so items with tax 1.30 and 2.70 give 4.00; an empty
                // collection also gives 0.
                return Items == null ? 0 : Items.Sum(p => p.Tax);
            }
        }

        /// <summary>
        /// 费用已经转财务
        /// </summary>
        public int? FeeDirect { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight { get; set; }

        /// <summary>
        /// 其它费用
        /// </summary>
        public decimal OtherFee { get; set; }

        /// <summary>
        /// 合计总额
        /// </summary>
        public decimal Total
        {
            get
            {
                // Adds only each item's Total, so Freight and OtherFee must be added separately if
                // a full payable amount is needed.
                return Items == null ? 0 : Items.Sum(p => p.Total);
            }
        }

        /// <summary>
        /// 付款日期
        /// </summary>
        public DateTime PayExpired { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 凭证ID
        /// </summary>
        public long? VoucherId { get; set; }
        
        public long? RefId { get; set; }
        public virtual Vendor Vendor { get; set; }

        /// <summary>
        /// TaxTotal and Total both read this collection, so adding or removing items changes them
        /// at once.
        /// </summary>
        public virtual ICollection<PurchaseItem> Items { get; set; }
    }
}
