using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using BriveLin.Entities.Scm.Sales;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// 原材料领料单
    /// </summary>
    public class Material : PureBase
    {
        #region 属性值

        /// <summary>
        /// 单据状态
        /// </summary>
        public OrderState State { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long? TeamId { get; set; }

        /// <summary>
        /// 制令单Id
        /// </summary>
        public long? ManufacturePlanId { get; set; }

        /// <summary>
        /// 销售计划单Id
        /// </summary>
        public long? SalePlanId { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed { get; set; }

        /// <summary>
        /// 凭证单Id
        /// </summary>
        public long? VoucherId { get; set; }

        /// <summary>
        /// Nullable, and unlike the other ids it has no matching navigation property in this class.
        /// </summary>
        public long? RefId { get; set; }

        /// <summary>
        /// Object counterpart of SalePlanId, and like the plan and team links below, it may be
        /// absent because its id is nullable.
        /// </summary>
        public virtual SalePlan SalePlan { get; set; }

        public virtual ManufacturePlan ManufacturePlan { get; set; }

        public virtual Team Team { get; set; }

        /// <summary>
        /// Requisition lines. Neither this nor Boms has an initializer, so both are null on a new
        /// instance until assigned.
        /// </summary>
        public virtual ICollection<MaterialItem> Items { get; set; }
        
        public virtual ICollection<MaterialBom> Boms { get; set; }

        #endregion
    }
}
