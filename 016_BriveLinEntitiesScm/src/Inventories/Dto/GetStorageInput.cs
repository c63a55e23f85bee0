using System;

namespace BriveLin.Entities.Scm.Inventories.Dto
{
    /// <summary>
    /// 入库单查询输入参数
    /// </summary>
    public class GetStorageInput
    {
        /// <summary>
        /// 账套
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime End { get; set; }

        #region 单据查询条件
        /// <summary>
        /// 是否已经审核
        /// </summary>
        public bool? IsAudited { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public long? DepartmentId { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        public long? ClerkId { get; set; }

        /// <summary>
        /// 是否转账
        /// </summary>
        public bool? IsToVoucher { get; set; }

        /// <summary>
        /// 主表财务ID
        /// </summary>
        public long? VoucherId { get; set; }

        /// <summary>
        /// 主表订单ID
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 是否打印过
        /// </summary>
        public bool? IsPrinted { get; set; }
        #endregion
    }
}
