/*
 * Holds four of SaleInvoiceVoucherDto's fields (purchaser tax ID, type ID, code and number) for
 * one document on an invoice.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 放置同一张发票多个单据的id和typeid
    /// </summary>
    public class SingleSaleInvoiceDto
    {
        public string PurchaseTaxid { get; set; }
        public int TypeID { get; set; }
        public string Code { get; set; }
        public string No { get; set; }
    }
}
