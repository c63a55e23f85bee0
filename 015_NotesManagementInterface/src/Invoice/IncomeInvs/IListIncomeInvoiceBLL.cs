/*
 * Declares the income invoice operations: sums, statistics and counts over query inputs, list and
 * summary queries, retrieval by id, add and delete, an existence check, bulk update, voucher id
 * write back, and conversion of income invoices to sale invoices. Some members take ids as one
 * string and others take typed lists, so each caller must use the form its member expects.
 */
using System.Collections.Generic;
using System.Linq;

using NotesManagement.Entities.Invoice.Dto;
using NotesManagement.Entities.Invoice.IncomeInvs;
using InvoiceQueryDspMain = BriveLin.Entities.DetailsList.Dto.InvoiceQueryDspMain;
using ListIncomeInvoice = BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoice;
using QueryIncomeInvoiceInput = BriveLin.Entities.DetailsList.Dto.QueryIncomeInvoiceInput;
using QueryInvoiceSumInput = BriveLin.Entities.DetailsList.Dto.QueryInvoiceSumInput;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    public interface IListIncomeInvoiceBLL
    {
        /// <summary>
        /// Returns a single decimal for the QueryInvoiceSumInput, with the SumIncomeType argument
        /// passed alongside it.
        /// </summary>
        decimal SumIncomeInvoice(QueryInvoiceSumInput input, SumIncomeType sumType);
        /// <summary>
        /// 获取进项票据统计信息
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        InvoiceStatisInfo GetInvoiceStatisInfo(QueryIncomeInvoiceInput inputCondition);

        int GetAgriculturalProductsInvoicesCount(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 获取单位查询进项发票列表
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<InvoiceQueryDspMain> QueryInvoices(QueryIncomeInvoiceInput inputCondition);
        /// <summary>
        /// Three overloads return the same IncomeInvoiceSummary list: from a start and end date
        /// given as strings, from an id string, or from a full query input.
        /// </summary>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string startdate, string enddate);
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string invids);

        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(QueryIncomeInvoiceInput inputCondition);

        List<ListIncomeInvoice> GetInvoicesByIds(string ids);
        void BatchAddIncomeInvoices(List<ListIncomeInvoice> invoices);
        void AddInvoice(ListIncomeInvoice invoice);
        void DeleteInvoice(long id);
        void DeleteInvoices(string ids);
        ListIncomeInvoice GetInvoice(long id);
        /// <summary>
        /// Existence is checked on fpdm, fphm and fplx together.
        /// </summary>
        bool CheckIncomeInvoiceExist(string fpdm, string fphm, int fplx);
        List<ListIncomeInvoice> GetListIncomeInvoice(string ids);
        void UpdateIncomeInvoice(List<ListIncomeInvoice> paramList, string from);

        /// <summary>
        /// Takes the invoice entities rather than their ids, together with the voucherid to write
        /// back.
        /// </summary>
        void WriteBackVoucherID(long voucherid, List<ListIncomeInvoice> invoices);

        void TransIncomeToSaleInvoice(List<long> incomeIdList);
    }
}
