/*
 * Declares the batch-fill steps for sale invoices: fetch invoices needing subjects, and details
 * needing business types or tax items, then save each kind back.
 */
using NotesManagement.Entities.Invocie.SaleInvs;
using System;
using System.Collections.Generic;
using ListSaleInvoice = BriveLin.Entities.DetailsList.ListSaleInvoice;

namespace NotesManagement.IDAL.Invoice.SaleInvs
{
    public interface IListSaleInvBatchFillDAL
    {
        /// <summary>
        /// invIds is one string of invoice ids, and each Save method takes that same string next to
        /// its filled rows.
        /// </summary>
        List<ListSaleInvoice> GetToFillSubjects(int accountId, string invIds);

        List<ListSaleInvoiceDetail> GetToFillBizTypInvInfos(int accountId, string invIds);

        List<ListSaleInvoiceDetail> GetToFillTaxItemInvInfos(int accountId, string invIds);

        void SaveFilledSubjects(int accountId, List<ListSaleInvoice> infos, string invIds);

        void SaveFilledBizTypes(int accountId, List<ListSaleInvoiceDetail> infos, string invIds);

        void SaveFilledTaxItemInfos(int accountId, List<ListSaleInvoiceDetail> infos, string invIds);

        /// <summary>
        /// The tax item completion check is scoped by the seller tax number and a date range, not
        /// by invIds.
        /// </summary>
        bool IsFinishedTaxItemBatchFill(int accountId, string salerTaxNum, DateTime startDate, DateTime endDate);
    }
}
