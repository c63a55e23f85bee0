using System;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    /// <summary>
    /// Report row for a customer who has stopped buying. TotalCount and TotalAmount sum up that
    /// customer's orders, and LastDate holds the last trade date.
    /// </summary>
    public class LossingCustomer
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string Telphone { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker { get; set; }
        /// <summary>
        /// 单据张数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 最后交易日期
        /// </summary>
        public DateTime LastDate { get; set; }
        /// <summary>
        /// 营期（日）
        /// </summary>
        public int OverDue { get; set; }
    }
}
