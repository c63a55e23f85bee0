using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// 制令单Item
    /// </summary>
    public class ManufacturePlanItem : PureItemBase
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
        /// Second product quantity, kept beside Quantity as a double; nothing in this entity ties
        /// its value to Quantity, so any conversion between them is set elsewhere.
        /// </summary>
        public double Quantity2 { get; set; }

        /// <summary>
        /// Third product quantity, also a double with no rule here linking it to Quantity or
        /// Quantity2.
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
