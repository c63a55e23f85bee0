using System;
using System.Collections.Generic;
using System.Linq;

using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Sales
{
    /// <summary>
    /// 销售单主表实体类
    /// </summary>
    public class Sale : OrderBase
    {
        #region 订单主表属性 
        /// <summary>
        /// 状态
        /// </summary>

        public OrderState State { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>

        public Int64 ClientId { get; set; }
        /// <summary>
        /// 付款
        /// </summary>

        public Decimal Payed { get; set; }
        /// <summary>
        /// 收款账户
        /// </summary>

        public Nullable<Int64> PayAccountId { get; set; }
        /// <summary>
        /// 付款类型
        /// </summary>

        public Nullable<Int64> PayTypeId { get; set; }

        /// <summary>
        /// 合计单体税
        /// </summary>

        public Decimal TaxTotal { get { return Items == null ? 0 : Items.Sum(p => p.Tax); } }
        /// <summary>
        /// 税额抵扣标志
        /// </summary>

        public Nullable<Int32> FeeDirect { get; set; }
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

        public Decimal Total { get { return Items == null ? 0 : Items.Sum(p => p.Total); } }
        /// <summary>
        /// 账期
        /// </summary>

        public DateTime PayExpired { get; set; }
        /// <summary>
        /// 打印状态
        /// </summary>

        public Int32 Printed { get; set; }
        /// <summary>
        /// 结算单标识
        /// </summary>

        public Nullable<Int64> VoucherId { get; set; }
        /// <summary>
        /// 参考单据
        /// </summary>

        public Nullable<Int64> RefId { get; set; }


        /// <summary>
        /// 客户单位
        /// </summary>
        public virtual Client Client { get; set; }

        /// <summary>
        /// 行项目明细
        /// </summary>
        public virtual ICollection<SaleItem> Items { get; set; }
        #endregion
    }
}
