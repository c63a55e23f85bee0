using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Purchases.Dto
{
    /// <summary>
    /// 获取采购计划单的参数，使用none进行单个id查询
    /// </summary>
    public class GetPurchasePlanInput
    {
        /// <summary>
        /// Id
        /// </summary>    
        public int? AccountId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>    
        public DateTime? Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>    
        public DateTime? End { get; set; }
        /// <summary>
        /// 供应商列表
        /// </summary>    
        public List<Int64> VendorList { get; set; }
        /// <summary>
        /// 职员列表
        /// </summary>    
        public List<Int64> ClerkList { get; set; }
        /// <summary>
        /// 部门列表
        /// </summary>    
        public List<Int64> DepartmentList { get; set; }
        /// <summary>
        /// 是否过期
        /// </summary>        
        public bool? IsEnded { get; set; }
    }
}
