/*
 * Query parameters for material orders, with the same members as the finished-goods query input:
 * an account, a date range and optional criteria.
 */
using System;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class GetMaterialInput 
    {
        /// <summary>
        /// 账套 id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// Holds DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime Start { get; set; }
        
        public DateTime End { get; set; }
        
        public bool? IsAudited { get; set; }
        
        public long? DepartmentId { get; set; }
        
        public long? ClerkId { get; set; }
        
        public bool? IsToVoucher { get; set; }
        
        public long? VoucherId { get; set; }
    }
}
