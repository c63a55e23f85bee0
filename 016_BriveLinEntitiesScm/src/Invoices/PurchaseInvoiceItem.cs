using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Invoices
{
    /// <summary>
    /// 采购发票明细
    /// </summary>
    public class PurchaseInvoiceItem : OrderItemBase
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public double DiscountRate { get; set; }

        /// <summary>
        /// 折扣额
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 未结余额
        /// </summary>
        public decimal Remain
        {
            // Amount (from OrderItemBase) less Discount, as on the order lines; it has no setter.
            get { return Amount - Discount; }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public double TaxRate { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 税单价
        /// </summary>
        public double TaxPrice { get; set; }

        /// <summary>
        /// 价税合计
        /// </summary>
        public decimal TaxTotal { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 行次
        /// </summary>
        public int LineNo { get; set; }
    }
}
