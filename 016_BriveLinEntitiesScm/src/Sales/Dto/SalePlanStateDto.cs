using System;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    /// <summary>
    /// 销售单占用状态
    /// </summary>
    public class SalePlanStateDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 发生日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public long ClientId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        public string ClerkName { get; set; }
       

        /// <summary>
        /// 合计总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 已完成数量
        /// </summary>
        public double FinishedQuantity { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public double Remain
        {
            // Read-only, so a serializer writes it out but cannot set it back on input.
            get
            {
                // Computed on every read and never stored, so it follows Quantity and
                // FinishedQuantity at once. It goes negative when more was finished than ordered,
                // for example 10 - 12 = -2; nothing here clamps it at zero.
                return Quantity - FinishedQuantity;
            }
        }

        /// <summary>
        /// 已经结束
        /// </summary>
        public bool IsEnded { get; set; }
    }
}
