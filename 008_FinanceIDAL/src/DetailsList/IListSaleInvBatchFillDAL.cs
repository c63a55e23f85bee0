/*
 * Supports batch filling for one account's sale invoices: subjects, business types and tax item
 * information. Each get member returns the invoices or details for an invIds string, and its
 * matching save member writes the filled list back with the same account and id string.
 */
using BriveLin.Entities.DetailsList;
using System;
using System.Collections.Generic;

namespace Finance.IDAL.DetailsList
{
    public interface IListSaleInvBatchFillDAL
    {
        List<ListSaleInvoice> GetToFillSubjects(int accountId, string invIds);
        List<ListSaleInvoiceDetail> GetToFillBizTypInvInfos(int accountId, string invIds);
        List<ListSaleInvoiceDetail> GetToFillTaxItemInvInfos(int accountId, string invIds);

        void SaveFilledSubjects(int accountId, List<ListSaleInvoice> infos, string invIds);
        void SaveFilledBizTypes(int accountId, List<ListSaleInvoiceDetail> infos, string invIds);
        void SaveFilledTaxItemInfos(int accountId, List<ListSaleInvoiceDetail> infos, string invIds);
        /// <summary>
        /// Asks by seller tax number and a start and end date rather than by invIds, so it covers a
        /// date range instead of chosen invoices.
        /// </summary>
        bool IsFinishedTaxItemBatchFill(int accountId, string salerTaxNum, DateTime startDate, DateTime endDate);
    }
}
