using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Sales
{
    /// <summary>销货单明细项
    /// </summary>
    public class SaleItem : OrderItemBase
    {
        /// <summary>销货单编号
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>单据状态
        /// </summary>
        public OrderState State { get; set; }
        /// <summary>折扣率
        /// </summary>
        public double DiscountRate { get; set; }
        /// <summary>折扣额
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>应付款
        /// <remarks>Amount - Discount</remarks>
        /// </summary>
        public decimal Remain { get { return Amount - Discount; } }
        /// <summary>税率
        /// </summary>
        public double TaxRate { get; set; }
        /// <summary>税金
        /// </summary>
        public decimal Tax { get; set; }
        /// <summary>价税合计
        /// <remarks>Remain + Tax</remarks>
        /// </summary>
        public decimal TaxTotal { get { return Remain + Tax; } }
        /// <summary>代垫运费
        /// </summary>
        public int? FeeDirect { get; set; }
        /// <summary>加收快递费
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>加收管理费
        /// </summary>
        public decimal OtherFee { get; set; }
        /// <summary>总计
        /// <remarks>= TaxTotal + Freight + OtherFee</remarks>
        /// </summary>
        public decimal Total { get { return TaxTotal + Freight + OtherFee; } }
        /// <summary>促销品
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>活动编号
        /// </summary>
        public long? ActivityId { get; set; }
        /// <summary>成本单价
        /// </summary>
        public double CostPrice { get; set; }
        /// <summary>方案编号
        /// </summary>
        public long? PlanId { get; set; }
        /// <summary>备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>行号
        /// <remarks>用于记录DataGridView单据明细的行号，方便打印报表时显示连续的行号</remarks>
        /// </summary>
        public int LineNo { get; set; }
        /// <summary>活动层面对象
        /// </summary>
        public virtual Activity Activity { get; set; }
    }
}
