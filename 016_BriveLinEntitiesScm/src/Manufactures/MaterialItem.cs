using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// Raw-material line of a manufacturing order. Unlike FinishedItem, it has its own execution
    /// State and an optional BomId, and it has no price properties. CostPrice and Amount are
    /// separate values that are never recomputed here.
    /// </summary>
    public class MaterialItem : PureItemBase
    {
        /// <summary>
        /// Manufacturing order this material line belongs to. It defaults to 0 until it is
        /// assigned.
        /// </summary>
        public long OrderId { get; set; }=0;
        /// <summary>
        /// 可以更改状态 订单执行状态
        /// </summary>
        public OrderState State { get; set; }=0;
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
        /// 第二数量
        /// </summary>
        public double Quantity2 { get; set; } = 0;
        /// <summary>
        /// 第三数量
        /// </summary>
        public double Quantity3 { get; set; } = 0;
        /// <summary>
        /// 成本单价
        /// </summary>
        public double CostPrice { get; set; }= 0;
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal Amount { get; set; } = 0;
        /// <summary>
        /// 物料BomID
        /// </summary>
        public long? BomId { get; set; }=null;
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
