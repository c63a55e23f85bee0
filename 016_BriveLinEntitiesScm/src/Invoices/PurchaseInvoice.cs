using BriveLin.Entities.Scm.OrderEntityBase;
using BriveLin.Entities.Scm.Purchases;
using NorsaLin.Entities.Base;
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Invoices
{
    /// <summary>
    /// 采购发票
    /// </summary>
    public class PurchaseInvoice : OrderBase
    {
        /// <summary>
        /// 供应商
        /// </summary>
        public long VendorId { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public int InvoiceTypeId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNo { get; set; }

        /// <summary>
        /// 开票时间
        /// </summary>
        public DateTime DrawDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public bool State { get; set; }

        /// <summary>
        /// 采购单Id
        /// </summary>
        public long SourceOrderId { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal TaxTotal { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public virtual Vendor Vendor { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public virtual InvoiceType InvoiceType { get; set; }

        /// <summary>
        /// 来源单据
        /// </summary>
        public virtual Purchase SourceOrder { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public virtual ICollection<PurchaseInvoiceItem> Items { get; set; }
    }
}
