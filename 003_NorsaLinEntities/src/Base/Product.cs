using System;
using System.Collections.Generic;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// Product record keyed by a long id. Serializable so instances can be copied through binary
    /// serialization; Tree and Commissions are virtual so an ORM can load them lazily, and then the
    /// proxy must also serialize. MapUnit2 and MapUnit3 are plain doubles with no check, so zero
    /// means no conversion is set and must be guarded before dividing. Price fields and warning
    /// thresholds are nullable, so null means not set rather than zero.
    /// </summary>
    [Serializable]
    public class Product : EntityBase.AccountEntity<long>
    {
        /// <summary>
        /// 货号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 品名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简名
        /// </summary>
        public string Nick { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 款式
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 产地
        /// </summary>
        public string Origin { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 尺寸
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 基本单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 辅助单位1
        /// </summary>
        public string Unit2 { get; set; }
        /// <summary>
        /// 基本单位和辅助单位1的换算关系
        /// </summary>
        public double MapUnit2 { get; set; }
        /// <summary>
        /// 辅助单位2
        /// </summary>
        public string Unit3 { get; set; }
        /// <summary>
        /// 基本单位和辅助单位2的换算关系
        /// </summary>
        public double MapUnit3 { get; set; }
        /// <summary>
        /// 包装
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public double TaxRate { get; set; }
        /// <summary>
        /// 品目ID
        /// </summary>
        public long TreeId { get; set; }
        /// <summary>
        /// 进货价
        /// </summary>
        public double? BuyPrice { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public double? SalePrice { get; set; }
        /// <summary>
        /// 批发价
        /// </summary>
        public double? BatchPrice { get; set; }
        /// <summary>
        /// 最低差价警戒值
        /// </summary>
        public double? MinPriceDiff { get; set; }
        /// <summary>
        /// 最高差价警戒值
        /// </summary>
        public double? MaxPriceDiff { get; set; }
        /// <summary>
        /// 超过指定时间段警戒值
        /// </summary>
        public int? WarnBefore { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public virtual ProductTree Tree { get; set; }

        /// <summary>
        /// 提成信息
        /// </summary>
        public virtual List<Commission> Commissions { get; set; }
    }
}
