using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Base;
using System;

namespace BriveLin.Entities.Scm.Sales
{
    /// <summary>
    /// 销售行项目实体类
    /// </summary>
    public class SalePlanItem : AccountEntity<Int64>
    {

        #region 订单标识
        /// <summary>
        /// 订单标识
        /// </summary>

        public Int64 OrderId { get; set; }
        /// <summary>
        /// 产品标识
        /// </summary>

        public Int64 ProductId { get; set; }
        /// <summary>
        /// 自定义字段1
        /// </summary>

        public String Reserver1 { get; set; }
        /// <summary>
        /// 自定义字段2
        /// </summary>

        public String Reserver2 { get; set; }
        /// <summary>
        /// 自定义字段3
        /// </summary>

        public String Reserver3 { get; set; }
        /// <summary>
        /// 自定义字段4
        /// </summary>

        public String Reserver4 { get; set; }
        /// <summary>
        /// 库存标识
        /// </summary>

        public Int64 StockId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>

        public Double Quantity { get; set; }
        /// <summary>
        /// 单价
        /// </summary>

        public Double Price { get { return Quantity != 0 ? (double)Amount / Quantity : 0; } }
        /// <summary>
        /// 单位2数量
        /// </summary>

        public Double Quantity2 { get; set; }
        /// <summary>
        /// 单位2单价
        /// </summary>

        public Double Price2 { get { return Quantity2 != 0 ? (double)Amount / Quantity2 : 0; } }
        /// <summary>
        /// 单位3数量
        /// </summary>

        public Double Quantity3 { get; set; }
        /// <summary>
        /// 单位3单价
        /// </summary>

        public Double Price3 { get { return Quantity3 != 0 ? (double)Amount / Quantity3 : 0; } }
        /// <summary>
        /// 金额
        /// </summary>

        public Decimal Amount { get; set; }
        /// <summary>
        /// 数量1 甲
        /// </summary>

        public Double ReserverN1 { get; set; }
        /// <summary>
        /// 数量2 乙
        /// </summary>

        public Double ReserverN2 { get; set; }
        /// <summary>
        /// 数量3 丙
        /// </summary>

        public Double ReserverN3 { get; set; }
        /// <summary>
        /// 数量4 丁
        /// </summary>

        public Double ReserverN4 { get; set; }
        /// <summary>
        /// 折让率
        /// </summary>

        public Double DiscountRate { get; set; }
        /// <summary>
        /// 折让额
        /// </summary>

        public Decimal Discount { get; set; }
        /// <summary>
        /// 折后金额
        /// </summary>

        public Decimal Remain { get { return Amount - Discount; } }
        /// <summary>
        /// 税率
        /// </summary>

        public Double TaxRate { get; set; }
        /// <summary>
        /// 税额
        /// </summary>

        public Decimal Tax { get; set; }
        /// <summary>
        /// 含税金额
        /// </summary>

        public Decimal TaxTotal { get { return Remain + Tax; } }
        /// <summary>
        /// 运费
        /// </summary>

        public Decimal Freight { get; set; }
        /// <summary>
        /// 杂项费
        /// </summary>

        public Decimal OtherFee { get; set; }
        /// <summary>
        /// 合计
        /// </summary>

        public Decimal Total { get { return TaxTotal + Freight + OtherFee; } }
        /// <summary>
        /// 备注
        /// </summary>

        public String Memo { get; set; }
        /// <summary>
        /// 行号
        /// </summary>

        public Int32 LineNo { get; set; }
        /// <summary>
        /// 版本
        /// </summary>

        public Int32 Version { get; set; }



        /// <summary>
        /// 存货
        /// </summary>
        public virtual Stock Stock { get; set; }
        /// <summary>
        /// 分类产品
        /// </summary>
        public virtual Product Product { get; set; }

        #endregion
    }
}
