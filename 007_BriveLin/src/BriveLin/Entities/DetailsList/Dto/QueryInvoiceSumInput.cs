/*
 * Gathers filters for querying invoice totals: account, taxpayer number, date range, tax rate and
 * item, invoice type, and several flags and code options. Only the two dates are non-nullable, so
 * every other value or flag can be left unset as null.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    using System;

    public class QueryInvoiceSumInput
    {
        /// <summary>
        /// 账套Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string SalerTaxNum { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime DateStart { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime DateEnd { get; set; }

        /// <summary>
        /// Nullable, so an unset rate (null) stays distinct from a zero rate.
        /// </summary>
        public decimal? TaxRate { get; set; }

        public string TaxItemName { get; set; }

        public string TaxItemType { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public int? InvoiceType { get; set; }

        public int? DrawupType { get; set; }

        /// <summary>
        /// Three states: true, false, or null when not set; the flags below follow the same
        /// pattern.
        /// </summary>
        public bool? IsClearFixedAssets { get; set; }

        /// <summary>
        /// 不动产进项税额
        /// </summary>
        public bool? IsImmovables { get; set; }

        /// <summary>
        /// 取得预缴凭证
        /// </summary>
        public bool? IsPrepay { get; set; }

        public string GoodsCodeStart { get; set; }

        public string GoodsCodeNotStart { get; set; }

        /// <summary>
        /// 代收扣缴方式
        /// </summary>
        public string CollectionMethod { get; set; }

        public string SubjectName { get; set; }

        public int? IncomeOutType { get; set; }

        public int? DeductionMethod { get; set; }
    }
}
