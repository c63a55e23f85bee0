/*
 * Carries one sale invoice detail line for tax item filling: purchaser, goods, rate and spec as
 * text, the chosen tax item id, and the tax item choices.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
    using static NotesManagement.Entities.Invocie.SaleInvs.ListSaleInvoiceDetail;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class FillTaxItemInfoDsp
    {
        public string DetailId { get; set; }

        public string PurchaserTaxNum { get; set; }

        public string Purchaser { get; set; }

        public string GoodsName { get; set; }

        public string TaxRate { get; set; }

        public string SpecType { get; set; }

        public string TaxItemId { get; set; }

        /// <summary>
        /// Unlike the other members this is a public field, not a property, so it stays null until
        /// assigned.
        /// </summary>
        public List<TaxItemInfo> TaxItemDropDownList;

        /// <summary>
        /// The enum type comes from the using static import of ListSaleInvoiceDetail.
        /// </summary>
        public SaleInvoiceDetailGoodsType goodstype { get; set; }
    }
}
