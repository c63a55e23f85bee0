using System;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Purchases.Dto
{
    /// <summary>
    /// 获取采购单的参数，使用none进行单个id查询
    /// </summary>
    public class GetPurchaseInput
    {
        /// <summary>
        /// Id
        /// </summary>    
        public int? AccountId { get; set; }
        /// <summary>
        /// 是否作废
        /// </summary>    
        public OrderState? State { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>    
        public DateTime Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>    
        public DateTime End { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>    
        public long? VendorId { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>    
        public bool? IsAudited { get; set; }
        /// <summary>
        /// 部门
        /// </summary>        
        public Int64? DepartmentId { get; set; }
        /// <summary>
        /// 职员
        /// </summary>        
        public Int64? ClerkId { get; set; }
        /// <summary>
        /// 层转仓标记
        /// </summary>    
        public bool? IsToVoucher { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public Int64? VoucherId { get; set; }
    }
}
