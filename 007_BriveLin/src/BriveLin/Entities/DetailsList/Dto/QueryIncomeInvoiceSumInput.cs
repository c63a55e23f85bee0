/*
 * Holds a set of query criteria as settable properties with no behaviour of its own. Most are
 * nullable or strings, so each can be left unset, while the two DateTime bounds are value types.
 */
using System;

namespace BriveLin.Entities.DetailsList.Dto
{
    public class QueryIncomeInvoiceSumInput
    {
        public int? AccountId { get; set; }
        /// <summary>
        /// Because they are not nullable, DateStart and DateEnd default to DateTime.MinValue when
        /// they are never assigned.
        /// </summary>
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public decimal? TaxRate { get; set; }
        public string TaxItemName { get; set; }
        public string TaxItemType { get; set; }
        public int? InvoiceType { get; set; }
        public int? DrawupType { get; set; }
        public bool? IsClearFixedAssets { get; set; }

        /// <summary>
        /// 包含不动产
        /// </summary>
        public bool? IsImmovables { get; set; }

        public bool? IsPrepay { get; set; }

        public string GoodsCodeStart { get; set; }

        public string GoodsCodeNotStart { get; set; }

        public string CollectionMethod { get; set; }

        public string SubjectName { get; set; }

        /// <summary>
        /// 1收入，2支出
        /// </summary>
        public int? IncomeOutType { get; set; }

        public int? DeductionMethod { get; set; }

    }
}
