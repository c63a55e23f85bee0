using BriveLin.Entities.Attributes;
using NorsaLin.Entities;

namespace BriveLin.Entities.DetailsList.SaleInvoice
{
    //发票类型表
    public class ListDicInvoiceType
    {
        #region 属性
        /// <summary>
        /// 发票类型ID主键
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 税目类型大类ID
        /// </summary>
        public int catalog { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string typename { get; set; }
        /// <summary>
        /// 是否可以快速
        /// </summary>
        public bool canfastinput { get; set; }
        #endregion
    }
}
