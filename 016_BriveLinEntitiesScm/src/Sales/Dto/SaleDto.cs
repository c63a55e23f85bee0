using System.Collections.Generic;
using System.Linq;
using NorsaLin.Entities.Base;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    /// <summary>
    /// 售后单资料
    /// </summary>
    public class SaleDto : OrderBase
    {
        /// <summary>
        /// 状态
        /// </summary>
        public OrderState State { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public long ClientId { get; set; }
        /// <summary>
        /// 已付款
        /// </summary>
        public decimal Payed { get; set; }
        /// <summary>
        /// 结算账户Id
        /// </summary>
        public long? PayAccountId { get; set; }
        /// <summary>
        /// 结算方式Id
        /// </summary>
        public long? PayTypeId { get; set; }

        /// <summary>
        /// Tax total for the whole order: the sum of the lines' Tax, as on Sale.
        /// </summary>
        public decimal TaxTotal { get { return Items == null ? 0 : Items.Sum(p => p.Tax); } }
        /// <summary>
        /// 物流方式Id
        /// </summary>
        public int? FeeDirect { get; set; }
        /// <summary>
        /// 物流费
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 其它费用
        /// </summary>
        public decimal OtherFee { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal Total { get { return Items == null ? 0 : Items.Sum(p => p.Total); } }
        /// <summary>
        /// 付款截至日期
        /// </summary>
        public System.DateTime PayExpired { get; set; }
        /// <summary>
        /// 已打印（0：未打印，1：已打印）
        /// </summary>
        public int Printed { get; set; }
        /// <summary>
        /// 售后类型标识  
        /// </summary>
        public long? VoucherId { get; set; }
        /// <summary>
        /// 参照生成单据
        /// </summary>
        public long? RefId { get; set; }

        /// <summary>
        /// 客户资料
        /// </summary>
        public virtual Client Client { get; set; }
        /// <summary>
        /// 货品项目集
        /// </summary>
        public virtual ICollection<SaleItemDto> Items { get; set; }
    }
}
