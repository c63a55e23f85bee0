using System;

namespace BriveLin.Entities.Finance
{
    /// <summary>
    /// 辅助属性
    /// </summary>
    public class AuxiliaryCondition
    {
        /// <summary>
        /// 客户
        /// </summary>
        public Guid ClientId { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public Guid ProductId { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public string ProjectId { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string StockId { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// 职员
        /// </summary>
        public string ClerkId { get; set; }
        /// <summary>
        /// 核算项目
        /// </summary>
        public string Item { get; set; }
    }
}
