/*
 * Plain data shapes with no logic: rows linking an invoice detail to a counterparty, goods, tax
 * rate and a chosen subject or tax item, a numbered enum of income settings, and per-type invoice
 * totals.
 */
using BriveLin.Entities;
using System.Collections.Generic;
namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// Seller-side twin of FillBusinessTypeInfoDsp, with the same fields except that the
    /// counterparty is the seller and its tax number.
    /// </summary>
    public class IncomeFillBusinessTypeInfoDsp
    {
        public string DetailId { get; set; }
        public string SalerTaxNum { get; set; }
        public string Saler { get; set; }
        public string GoodsName { get; set; }
        public string TaxRate { get; set; }
        public string SpecType { get; set; }
        public string SubjectId { get; set; }
        public string SubjectInfo { get; set; }
    }

    public class FillBusinessTypeInfoDsp
    {
        public string DetailId { get; set; }
        public string PurchaserTaxNum { get; set; }
        public string Purchaser { get; set; }
        public string GoodsName { get; set; }
        public string TaxRate { get; set; }
        public string SpecType { get; set; }
        public string SubjectId { get; set; }
        public string SubjectInfo { get; set; }
    }
    /// <summary>
    /// Like FillBusinessTypeInfoDsp, but links a detail to a tax item instead of a subject and
    /// carries the list of choices alongside it.
    /// </summary>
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
        /// This is a public field, not a property, unlike the other members here.
        /// </summary>
        public List<TaxItemInfo> TaxItemDropDownList;
        public ListSaleInvoiceDetail.SaleInvoiceDetailGoodsType goodstype { get; set; }
    }
    public class TaxItemInfo
    {
        public string Id { get; set; }
        public string TaxItemDetail { get; set; }
    }
    public class IncomeInvoiceParameter
    {
        /// <summary>
        /// Each member has an explicit value and the run skips 3 to 6 and 10, so casting an int
        /// outside these seven gives an unnamed enum value rather than an error.
        /// </summary>
        public enum IncomeConfigType
        {
            /// <summary>
            /// 进销售科目
            /// </summary>
            JXSKM=1,
            KCXJKM = 2,
            ONEPZ=7,
            ZYXG=8,
            WLKM=9,
            PZRQ=11,
            KSL = 12
        }
    }
    public class IncomeInvoiceSummary
    {
        /// <summary>
        /// 发票类型
        /// </summary>
        public string Fplx { get; set; }
        /// <summary>
        /// 合计份数
        /// </summary>
        public string Fpsl { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal Hjje { get; set; }
        /// <summary>
        /// 合计税额
        /// </summary>
        public decimal Hjse { get; set; }
    }
}
