/*
 * Holds one sales invoice header and detail line's fields, plus the item's name and category.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// Adds only two strings to the inherited query fields.
    /// </summary>
    public class SaleInvoiceMainDetailItemDto : SaleInvoiceMainDetailsDto
    {
        /// <summary>
        /// 商品名
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string ItemType { get; set; }
    }
}
