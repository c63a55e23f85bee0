using System;

namespace BriveLin.Entities.Finance.Assets.Dto
{
    /// <summary>
    /// Search filters for fixed assets. A null member can be left unset. Period is a plain int, so
    /// it reads 0 when not set and cannot be told apart from an explicit zero.
    /// </summary>
    public class GetAssetInput
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public long? Id { get; set; }
        /// <summary>
        /// 卡片号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 资产编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 资产名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 资产类别
        /// </summary>
        public long? TypeId { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public long? DepartmentId { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 变更状态
        /// </summary>
        public long? ChangeStateId { get; set; }
        /// <summary>
        /// 使用状态
        /// </summary>
        public long? StateId { get; set; }
        /// <summary>
        /// 购买日期起始
        /// </summary>
        public DateTime? BuyDateStart { get; set; }
        /// <summary>
        /// 购买日期结束
        /// </summary>
        public DateTime? BuyDateEnd { get; set; }
        /// <summary>
        /// 启用日期起始
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 启用日期结束
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 折旧月份
        /// </summary>
        public int Period { get; set; }
    }
}
