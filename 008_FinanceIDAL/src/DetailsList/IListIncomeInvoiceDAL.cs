/*
 * Declares data access for income invoice lists: sums by SumIncomeType, condition queries,
 * summaries, reads by id or id string, adds, delete, updates and voucher write-back. Several
 * members take ids joined into one string rather than a list.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;
using BriveLin.Entities.DetailsList.Dto;
using BriveLin.Entities.DetailsList;
using Finance.Entities.Admin;
using NotesManagement.Entities.Invoice.Dto;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeInvoiceDAL
    {
        /// <summary>
        /// 求某个时间范围内销项票的合计
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <returns></returns>
        decimal SumIncomeInvoice(QueryInvoiceSumInput input, SumIncomeType sumType);
        List<ListIncomeInvoice> QueryInvoices(QueryIncomeInvoiceInput inputCondition);
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string startdate, string enddate);
        /// <summary>
        /// One overload takes start and end dates as strings, the other an id string; both return
        /// IncomeInvoiceSummary lists.
        /// </summary>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string invids);
        List<ListIncomeInvoice> GetInvoicesByIds(string ids);
        void BatchAddIncomeInvoices(List<ListIncomeInvoice> invoices);
        void AddInvoice(ListIncomeInvoice invoice);
        void DeleteInvoice(long id);
        ListIncomeInvoice GetInvoice(long id);

        /// <summary>
        /// The existence check takes fpdm, fphm and fplx together, so it is keyed on all three
        /// values.
        /// </summary>
        bool CheckIncomeInvoiceExist(string fpdm, string fphm, int fplx);
        /// <summary>
        /// 通过id字符串查找,格式如 1，23，34,99
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetListIncomeInvoice(string ids);
        void UpdateIncomeInvoice(List<ListIncomeInvoice> paramList, string from);

        /// <summary>
        /// One voucher id goes with the whole list, so every invoice passed is tied to the same
        /// voucher.
        /// </summary>
        void WriteBackVoucherID(long voucherid, List<ListIncomeInvoice> invoices);
    }
}
