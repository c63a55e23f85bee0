/*
 * Two plain data carriers: CostDto pairs a Start/End date range with a list of finished-goods
 * lines, and GetManufacturePlanInput holds optional manufacture-plan query values.
 */
using BriveLin.Entities.Scm.Manufactures;
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class CostDto
    {
        /// <summary>
        /// Nothing here checks that Start precedes End.
        /// </summary>
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        /// <summary>
        /// Left null until a caller assigns a list.
        /// </summary>
        public List<FinishedItem> Items { get; set; }
    }
    /// <summary>
    /// Every member defaults to null.
    /// </summary>
    public class GetManufacturePlanInput
    {
        /// <summary>
        /// 创建人ID
        /// </summary>
        public int? AccountId { get; set; } = null;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? Start { get; set; } = null;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? End { get; set; } = null;
        /// <summary>
        /// 计划人ID
        /// </summary>
        public List<long> ClerkList { get; set; } = null;
        /// <summary>
        /// 部门ID
        /// </summary>
        public List<long> DepartmentList { get; set; } = null;
        /// <summary>
        /// 是否结案
        /// </summary>
        public bool? IsEnded { get; set; } = null;
    }
}
