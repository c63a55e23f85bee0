using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.OrderEntityBase
{
    /// <summary>
    ///     订单明细
    /// </summary>
    public abstract class OrderItemBase : PureItemBase
    {
        /// <summary>
        /// Id of the referenced stock item, paired with the Stock navigation property.
        /// </summary>
        public long StockId { get; set; }
        /// <summary>
        ///     辅助数量1
        /// </summary>
        public double ReserverN1 { get; set; }
        /// <summary>
        ///     辅助数量2
        ///     Unit NOT Used
        /// </summary>
        public double ReserverN2 { get; set; }
        /// <summary>
        ///     辅助数量2
        ///     Unit NOT Used
        /// </summary>
        public double ReserverN3 { get; set; }
        /// <summary>
        /// O 版 金线/ 金额
        /// </summary>
        public double ReserverN4 { get; set; }
        /// <summary>
        /// T 版 珠数
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// Price, Price2 and Price3 are Amount over Quantity, Quantity2 and Quantity3; a zero
        /// quantity gives 0.
        /// </summary>
        public double Price { get { return Quantity != 0 ? (double)Amount / Quantity : 0; } }
        /// <summary>
        /// 辅助数量4
        /// O 版 
        /// 支/ 个 数量
        /// </summary>
        public double Quantity2 { get ; set; }
        /// <summary>
        /// Price paired with Quantity2.
        /// </summary>
        public double Price2 { get { return Quantity2 != 0 ? (double)Amount / Quantity2 : 0; } }
        /// <summary>
        /// 辅助数量5
        /// </summary>
        public double Quantity3 { get; set; }
        /// <summary>
        /// Price paired with Quantity3.
        /// </summary>
        public double Price3 { get { return Quantity3 != 0 ? (double)Amount / Quantity3 : 0; } }
        /// <summary>
        /// 含税金额
        /// 
        /// </summary>
        public decimal Amount { get; set; } = 0;

        /// <summary>
        ///     参考物料
        /// </summary>
        public virtual Stock Stock { get; set; }
    }
}
