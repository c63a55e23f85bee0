using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Boms
{
    /// <summary>
    /// BOM单项
    /// </summary>
    public class BomItem : PureItemBase
    {
        /// <summary>
        /// 关联的订单ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>

        public double Quantity
        { set; get; }

        /// <summary>
        /// 多单位单据 第二单位数量
        /// </summary>
        public double Quantity2 { get; set; }

        /// <summary>
        /// 多单位单据 第三单位数量
        /// </summary>
        public double Quantity3 { get; set; }


        /// <summary>
        /// 关联的BOMID
        /// </summary>
        public long BomId { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }
    }
}
