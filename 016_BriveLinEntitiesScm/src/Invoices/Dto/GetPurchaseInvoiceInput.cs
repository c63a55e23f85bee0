using System;

namespace BriveLin.Entities.Scm.Invoices.Dto
{
    /// <summary>
    /// 查询采购发票传入
    /// </summary>
    public class GetPurchaseInvoiceInput 
    {
        /// <summary>
        /// 账套
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// 关闭状态
        /// </summary>
        public ToPurchaseState State { get; set; }
    }
}
