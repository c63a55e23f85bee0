/*
 * Carries the filters and paging settings for a query of income-checked invoices. Nullable fields
 * stay null when a criterion is not given, and PageIndex turns the one-based PageNum and PageSize
 * into a row offset.
 */
using System;

namespace NotesManagement.Entities.Invoice.IncomeCheck.Dto {
    public class ListIncomeCheckedInvoiceDto {

        public System.Nullable<int> AccountId { get; set; }

        public bool IsReceivePageQuery { get; set; }

        public System.Nullable<int> Period { get; set; }

        public string KeyWord { get; set; }

        public System.Nullable<int> ReceivePeriodStart { get; set; }

        public System.Nullable<int> ReceivePeriodEnd { get; set; }

        public System.Nullable<System.DateTime> DateStart { get; set; }

        public System.Nullable<System.DateTime> DateEnd { get; set; }

        public string Code { get; set; }

        public string No { get; set; }

        public string Saler { get; set; }

        public System.Nullable<decimal> MinEffectiveTaxAmount { get; set; }

        public System.Nullable<decimal> MaxEffectiveTaxAmount { get; set; }

        public System.Nullable<int> ParticipatePlan { get; set; }

        public System.Nullable<long> IncomePlanId { get; set; }

        public System.Nullable<int> TypeId { get; set; }

        public System.Nullable<int> ReceivingStatus { get; set; }

        public System.Nullable<int> CheckWay { get; set; }

        public System.Nullable<int> Status { get; set; }

        public System.Nullable<int> CertificationStatus { get; set; }

        public string Remark { get; set; }

        public System.Nullable<bool> QueryOtherCheckWay { get; set; }

        /// <summary>
        /// 只查正数发票
        /// </summary>
        public bool MustBePositiveAmountInvoice { get; set; } = true;

        /// <summary>
        /// Both paging ints default to 0 when not set, and with PageSize 0 the PageIndex is always
        /// 0.
        /// </summary>
        public int PageSize { get; set; }

        public int PageNum { get; set; }

        /// <summary>
        /// Offset of the first row of the page: PageNum 3 with PageSize 20 gives (3 - 1) * 20 = 40,
        /// PageNum 1 gives 0, and PageNum 0 gives -PageSize.
        /// </summary>
        public virtual int PageIndex {
            get { return (this.PageNum - 1) * this.PageSize; }
        }

    }
}
