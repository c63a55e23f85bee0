/*
 * Carries optional filters for a plan query: an account, a production-order date range, vendor,
 * clerk and department id lists, and an ended state.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.OutSource.Dto
{
    public class GetPlanInput
    {
        public int? AccountId { get; set; }
        /// <summary>
        /// 生产订单起
        /// </summary>
        public System.DateTime? Start { get; set; }
        /// <summary>
        /// 生产订单止
        /// </summary>
        public System.DateTime? End { get; set; }
        public List<long> VendorList { get; set; }
        public List<long> ClerkList { get; set; }
        public List<long> DepartmentList { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from true and false.
        /// </summary>
        public bool? IsEnded { get; set; }
    }
}
