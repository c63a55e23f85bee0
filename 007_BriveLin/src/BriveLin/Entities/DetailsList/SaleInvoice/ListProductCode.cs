using BriveLin.Entities.Attributes;
using NorsaLin.Entities;

namespace BriveLin.Entities.DetailsList.SaleInvoice
{
    //商品编码表
    public class ListProductCode
    {
        #region 属性
        /// <summary>
        /// 商品编码ID主键
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }
        #endregion
    }
}
