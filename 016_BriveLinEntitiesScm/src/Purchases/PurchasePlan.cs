/*
 * Models a purchase plan on top of OrderBase, with a vendor, a quantity, freight and other fees, a
 * print count and an ended flag. Tax and grand totals are summed from its plan items on every read
 * and are 0 when Items is null. Quantity is stored, not derived from the items.
 */
using System.Collections.Generic;
using System.Linq;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.Base;
using NorsaLin.Entities;

namespace BriveLin.Entities.Scm.Purchases
{
    /// <summary>
    /// 采购计划；
    /// 采购创建可以引用采购计划（一对多）
    /// </summary>
    public class PurchasePlan: BriveLin.Entities.Scm.OrderEntityBase.OrderBase
    {
       
        /// <summary>
        /// 供应商ID
        /// </summary>
        public long VendorId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 合计税额
        /// </summary>
        public decimal TaxTotal
        {
            get
            {
                // Adds each plan item's Tax; an empty or null item collection gives 0.
                return Items == null ? 0 : Items.Sum(p => p.Tax);
            }
        }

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
                // Adds item Totals only; Freight and OtherFee are not included.
                return Items == null ? 0 : Items.Sum(p => p.Total);
            }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 缺省为false.已经开始到货的采购计划不会影响新增的采购计划
        /// </summary>
        public bool IsEnded { get; set; }

        public virtual Vendor Vendor { get; set; }

        /// <summary>
        /// TaxTotal and Total are computed from this collection alone.
        /// </summary>
        public virtual ICollection<PurchasePlanItem> Items { get; set; }
    }
}
