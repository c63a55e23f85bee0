using System;

namespace BriveLin.Entities.Finance.Assets.Dto
{
    /// <summary>
    /// One asset row due for depreciation. Money (Origin, Depreciated) is decimal, while Quantity,
    /// CanUsed and ResidualRate are double. Combining them in arithmetic needs an explicit cast,
    /// because C# has no implicit conversion between decimal and double.
    /// </summary>
    public class NeedDepreciateDto
    {
        /// <summary>
        /// 资产ID
        /// </summary>
        public long AssetId { get; set; }
        /// <summary>
        /// 借方科目
        /// </summary>
        public long DepreciateSubjectId { get; set; }
        /// <summary>
        /// 贷方科目
        /// </summary>
        public long CreditSubjectId { get; set; }
        /// <summary>
        /// 计提折旧设置ID
        /// </summary>
        public int DepreciateId { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// 可使用月数
        /// </summary>
        public double CanUsed { get; set; }
        /// <summary>
        /// 启用日期
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// 原值
        /// </summary>
        public decimal Origin { get; set; }
        /// <summary>
        /// 残值率
        /// </summary>
        public double ResidualRate { get; set; }
        /// <summary>
        /// 已提折旧
        /// </summary>
        public decimal Depreciated { get; set; }
        /// <summary>
        /// 折旧月份
        /// </summary>
        public decimal DepreciateMonth { get; set; }
    }
}
