using System;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList;
using BriveLin.Entities.DetailsList.Dto;
using NotesManagement.Entities.Invoice.Dto;

namespace Finance.IDAL.DetailsList
{
    /// <summary>
    /// Data-access contract for sales invoices; an invoice is identified by type, invoice code and
    /// invoice number together, and several members take ids as one comma-separated string such as
    /// "1,2,3" rather than a list.
    /// </summary>
    public interface IListSaleInvoiceDAL
    {
        /// <summary>
        /// 检测发票是否存在：发票类型+发票代码+发票号发票
        /// </summary>
        /// <param name="fpzl"></param>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        bool CheckInvoiceExist(int fpzl, string fpdm, string fphm);

        /// <summary>
        /// 添加发票列表
        /// </summary>
        /// <param name="saleInvoiceList"></param>
        void AddInvoiceList(List<ListSaleInvoice> saleInvoiceList);

        /// <summary>
        /// 添加发票
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListSaleInvoice invoice);

        /// <summary>
        /// 删除发票
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvoice(long id);

        /// <summary>
        /// 删除多张发票
        /// </summary>
        /// <param name="ids"></param>
        void DeleteInvoices(string ids);

        /// <summary>
        /// 通过发票Id获取发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ListSaleInvoice GetInvoice(long id);

        /// <summary>
        /// 通过发票Ids获取发票
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListSaleInvoice> GetInvoicesByIds(string ids);

        /// <summary>
        /// 查询发票列表
        /// </summary>
        /// <param name="inputCondition">查询条件</param>
        /// <returns></returns>
        List<ListSaleInvoice> QueryInvoices(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 通过发票种类，发票代码，发票号查询发票凭证
        /// </summary>
        /// <param name="fpzl">发票种类</param>
        /// <param name="fpdm">发票代码</param>
        /// <param name="fphm">发票号码</param>
        /// <returns></returns>
        SaleInvoiceVoucherDto QueryInvoiceVoucher(int fpzl, string fpdm, string fphm);

        /// <summary>
        /// 按时段查询发票汇总
        /// </summary>
        /// <param name="startdate">起始时间</param>
        /// <param name="enddate">结束时间</param>
        /// <returns>发票汇总</returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 发票汇总按照税率（将用来输出到归集平台）
        /// </summary>
        /// <param name="invids">发票ids,用逗号分开</param>
        /// <returns>按照税率归集的发票汇总</returns>
        List<Entities.DetailsList.Dto.SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(string invids);

        /// <summary>
        /// 按invid查询发票汇总
        /// </summary>
        /// <param name="invids">发票ids,用逗号分开</param>
        /// <returns>发票汇总</returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string invids);

        /// <summary>
        /// 查询发票
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailsDto> QueryInvoices(string ids);

        /// <summary>
        /// 获取SaleInvoice
        /// </summary>
        /// <param name="ids">invoice ids, 格式"1,2,3"</param>
        /// <returns></returns>
        List<ListSaleInvoice> GetListSaleInvoice(string ids);

        /// <summary>
        /// 发票汇总时，修改发票数据
        /// </summary>
        /// <param name="paramList"></param>
        /// <param name="from"></param>
        void UpdateSaleInvoice(List<ListSaleInvoice> paramList, string from);

        /// <summary>
        /// 回写发票ID
        /// </summary>
        /// <param name="voucherID">voucher id</param>
        /// <param name="invIDs">发票id列表</param>
        void WriteBackVoucherID(long voucherID, List<long> invIDs);

        /// <summary>
        /// 回写发票ID
        /// </summary>
        /// <param name="voucherid">voucher id</param>
        /// <param name="invoices">发票id列表</param>
        void WriteBackVoucherID(long voucherid, List<ListSaleInvoice> invoices);

        /// <summary>
        /// 获取发票报表数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<ListSaleInvoiceDetail> GetListSaleInvoice(GetDataToReportInput input);
        
        /// <summary>
        /// 发票合计数
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType">合计类型</param>
        /// <returns></returns>
        decimal SumSaleInvoice(QueryInvoiceSumInput input, SumType sumType);

        /// <summary>
        /// 发票合计数和发票数量
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <param name="besidesIdList">需要排除的发票id，如红票generateid</param>
        /// <returns></returns>
        SaleInvoiceSumCountDto SumSaleInvoiceAndCount(QueryInvoiceSumInput input, SumType sumType, List<string> besidesIdList = null);

        /// <summary>
        /// 获取起止日直接的蓝票，红票发票Ids
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        List<string> GetNaviOrPositiveInvoiceIds(DateTime dateStart, DateTime dateEnd);
        /// <summary>
        /// Returns main and detail items for invoices dated between the two string dates; the date
        /// format is not fixed by this contract and must match what the implementation parses.
        /// </summary>
        List<SaleInvoiceMainDetailItemDto> GetSaleInvoices(string startdate, string enddate);
    }
}
