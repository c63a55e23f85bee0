/*
 * Finished-goods document record built on PureBase, holding nullable ids for its salesperson team,
 * manufacture plan, sale plan and voucher, plus a print count and its item lines; the related
 * SalePlan, ManufacturePlan and Team objects sit beside their ids as virtual properties.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using BriveLin.Entities.Scm.Sales;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// 产成品单据
    /// </summary>
    public class Finished : PureBase
    {
        #region 属性值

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
        /// Line items of this document. The property has no initializer, so a newly constructed
        /// instance holds null until a collection is assigned.
        /// </summary>
        public virtual ICollection<FinishedItem> Items { get; set; }

        /// <summary>
        /// Object counterpart of SalePlanId. Because the id is nullable, a document may have no
        /// linked sale plan.
        /// </summary>
        public virtual SalePlan SalePlan { get; set; }

        public virtual ManufacturePlan ManufacturePlan { get; set; }

        public virtual Team Team { get; set; }

        #endregion
    }
}
