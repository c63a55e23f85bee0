using BriveLin.Entities.Attributes;
using NorsaLin.Entities;

namespace BriveLin.Entities.DetailsList.SaleInvoice
{   //应税劳务、服务名称表
    /// <summary>
    /// A taxable item and its rate, so a line's taxitemid points here and its taxrate can be filled
    /// from this row. DspName is the text shown in the UI and may differ from name.
    /// </summary>
    public class ListDicTaxItem
    {
        #region 属性
        /// <summary>
        /// 纳税记录ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 税目税率
        /// </summary>
        public decimal taxrate { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// UI显示
        /// </summary>
        public string DspName { get; set; }
        #endregion
    }
}
