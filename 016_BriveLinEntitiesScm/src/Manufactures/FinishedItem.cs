using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// Finished-goods line of a manufacturing order, tied to the order by OrderId and to a stock
    /// item by StockId. Price, Price2 and Price3 are Amount over each quantity (0 for a zero
    /// quantity). CostPrice (double) and Amount (decimal) are set independently; nothing here
    /// computes one from the other.
    /// </summary>
    public class FinishedItem : PureItemBase
    {
        /// <summary>
        /// 生产指令ID
        /// </summary>
        public long OrderId { get; set; }=0;
        /// <summary>
        /// 物料ID
        /// </summary>
        public long StockId { get; set; }=0;
        /// <summary>
        /// 预留N1
        /// </summary>
        public double ReserverN1 { get; set; }=0;
        /// <summary>
        /// 预留N2
        /// </summary>
        public double ReserverN2 { get; set; }=0;

        /// <summary>
        /// 预留N3
        /// </summary>
        public double ReserverN3 { get; set; }=0;
        /// <summary>
        /// 预留N4
        /// </summary>
        public double ReserverN4 { get; set; } = 0;
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; } = 0;
        /// <summary>
        /// 价格
        /// </summary>
        public double Price { get { return Quantity != 0 ? (double)Amount / Quantity : 0; } }

        /// <summary>
        /// 第二数量
        /// </summary>
        public double Quantity2 { get; set; } = 0;
        /// <summary>
        /// 第二数量价格
        /// </summary>
        public double Price2 { get { return Quantity2 != 0 ? (double)Amount / Quantity2 : 0; } }

        /// <summary>
        /// 第三数量
        /// </summary>
        public double Quantity3 { get; set; } = 0;
        /// <summary>
        /// 第三数量价格
        /// </summary>
        public double Price3 { get { return Quantity3 != 0 ? (double)Amount / Quantity3 : 0; } }

        /// <summary>
        /// 成本单价
        /// </summary>
        public double CostPrice { get; set; }= 0;
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal Amount { get; set; } = 0;
        /// <summary>
        /// 备注1
        /// </summary>
        public string Memo { get; set; }=null;
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }=0;

        /// <summary>
        /// 物料导航属性
        /// </summary> 
        public virtual Stock Stock { get; set; }
    }
}
