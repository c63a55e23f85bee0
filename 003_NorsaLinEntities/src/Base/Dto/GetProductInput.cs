using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// Paged filter for products. The nullable account and tree node can be left unset, so a caller
    /// can supply only some of them, and the string fields cover code, naming, descriptive
    /// attributes, barcode, unit and package.
    /// </summary>
    public class GetProductInput : Pagination
    {

        /// <summary>
        ///帐套
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 简称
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
        ///条形码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        ///尺寸
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        ///颜色
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        ///单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        ///包装
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 树节点
        /// </summary>
        public long? TreeId { get; set; }
    }
}
