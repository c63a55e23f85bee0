using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Settles.Dto
{
    /// <summary>
    /// 查询条件
    /// 付款->列表
    /// </summary>
    public class GetAnalysisInput
    {
        /// <summary>
        /// 账户类型
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 客户集合
        /// </summary>
        public List<long> ClientOrVendorList { get; set; }

        /// <summary>
        /// 部门集合
        /// </summary>
        public List<long> DepartmentList { get; set; }

        /// <summary>
        /// 业务员集合
        /// </summary>
        public List<long> ClerkList { get; set; }
    }
}
