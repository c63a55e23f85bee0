using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// 制令单产品
    /// </summary>
    public class ManufactureProduct : PureItemBase
    {
        #region 属性值

        /// <summary>
        /// 单据Id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 产品数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// Second product quantity for this product line; this entity sets no relation between it
        /// and Quantity.
        /// </summary>
        public double Quantity2 { get; set; }

        /// <summary>
        /// Third product quantity for this product line; like Quantity2, it carries no rule here
        /// tying it to the other quantities.
        /// </summary>
        public double Quantity3 { get; set; }

        /// <summary>
        /// BOM系统文件编号
        /// </summary>
        public long? BomId { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        public virtual Stock Stock { get; set; }

        #endregion
    }
}
