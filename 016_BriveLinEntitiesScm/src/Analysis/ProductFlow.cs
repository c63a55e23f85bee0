using System;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 产品流水
    /// </summary>
    public class ProductFlow
    {
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }
        
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string Client { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public OrderTypeList TypeId { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 销售单价
        /// </summary>
        public double Price
        {
            // Derived on every read, never stored; it follows Amount and Quantity as they change.
            get
            {
                // Unit price is Amount over Quantity, rounded to three decimals: 100 over 3 gives
                // 33.333. A zero or negative quantity yields 0 instead of dividing, so returns or
                // empty rows never produce infinity or NaN.
                return Quantity > 0 ? Math.Round(Amount / Quantity, 3) : 0;
            }
        }

        /// <summary>
        /// 销售金额
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
