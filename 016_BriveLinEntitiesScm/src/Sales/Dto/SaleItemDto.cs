using NorsaLin.Entities.Base;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    /// <summary>
    /// 售后单明细资料
    /// </summary>
    public class SaleItemDto : OrderItemBase
    {
        /// <summary>
        /// 售后单Id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public OrderState State { get; set; }

        /// <summary>
        /// Discount rate for the line, as a double, while the Discount amount is a decimal. Mixing
        /// the two in one calculation needs an explicit cast, and a fraction held as a double may
        /// not come back as an exact decimal.
        /// </summary>
        public double DiscountRate { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal Remain { get { return Amount - Discount; } }

        /// <summary>
        /// Tax rate for the line, held as a double like DiscountRate, so it needs a cast to combine
        /// with the decimal Tax.
        /// </summary>
        public double TaxRate { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// Line tax total, Remain + Tax; Total adds Freight and OtherFee, as on SaleItem.
        /// </summary>
        public decimal TaxTotal { get { return Remain + Tax; } }

        /// <summary>
        /// Logistics method id. It is nullable, so a line may have no method set.
        /// </summary>
        public int? FeeDirect { get; set; }
        /// <summary>
        /// 物流费用
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherFee { get; set; }
        /// <summary>
        /// 合计价
        /// </summary>
        public decimal Total { get { return TaxTotal + Freight + OtherFee; } }
        /// <summary>
        /// 赠品类型  
        /// </summary>
        public bool IsGift { get; set; }

        /// <summary>
        /// Id of the promotion activity, null when the line has none. It is declared separately
        /// from the Activity navigation property.
        /// </summary>
        public long? ActivityId { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }
        /// <summary>
        /// 货品计划
        /// </summary>
        public long? PlanId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }
        /// <summary>
        /// 活动来源
        /// </summary>
        public virtual Activity Activity { get; set; }
    }
}
