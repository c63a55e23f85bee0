using System;
using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.DetailsList.Dto;
using BriveLin.Entities.DetailsList;
using Finance.Entities.DetailsList.Dto;
using NotesManagement.Entities.Invoice.Dto;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Sales invoice contract; ids come either as one string or as lists.
    /// </summary>
    public interface IListSaleInvoiceBLL
    {
        /// <summary>
        /// 查询票据是否存在按照发票种类/代码/号码查询
        /// </summary>
        /// <param name="fpzl"></param>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        bool CheckInvoiceExist(int fpzl, string fpdm, string fphm);
        /// <summary>
        /// 新增一批发票递交的数据到开具发票关系表
        /// </summary>
        /// <param name="saleInvoiceList"></param>
        void AddInvoiceList(List<ListSaleInvoice> saleInvoiceList);

        /// <summary>
        /// 发票新增递交的数据到开具发票
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListSaleInvoice invoice);

        /// <summary>
        /// 删除发票关系表中的记录
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvoice(long id);

        /// <summary>
        /// Takes all ids as a single string, unlike DeleteInvoice, which takes one long id.
        /// </summary>
        void DeleteInvoices(string ids);

        /// <summary>
        /// 查询发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ListSaleInvoice GetInvoice(long id);

        /// <summary>
        /// Takes the same kind of id string as DeleteInvoices.
        /// </summary>
        List<ListSaleInvoice> GetInvoicesByIds(string ids);


        /// <summary>
        /// 售项发票交易数据查询
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<InvoiceQueryDspMain> QueryInvoices(QuerySaleInvoiceInput inputCondition);


        /// <summary>
        /// 获取发票对应的凭证id
        /// </summary>
        /// <param name="fpzl"></param>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        SaleInvoiceVoucherDto QueryInvoiceVoucher(int fpzl, string fpdm, string fphm);

       /// <summary>
       /// 查询发票前台期初数据摘要信息
       /// </summary>
       /// <param name="startdate"></param>
       /// <param name="enddate"></param>
       /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 根据ID列表按税率汇总交易数据
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(string invids);

        /// <summary>
        /// 根据ID列表查询交易数据
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string invids);

        /// <summary>
        /// 查询发票
        /// 查询一条或多条发票  目前用于生成UBL的时候使用（在凭证添加页面）
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailsDto> QueryInvoices(string ids);

        /// <summary>
        /// 批量查询发票
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListSaleInvoice> GetListSaleInvoice(string ids);

        /// <summary>
        /// 更新向导数据到销项发票
        /// </summary>
        /// <param name="paramList"></param>
        /// <param name="from"></param>
        void UpdateSaleInvoice(List<ListSaleInvoice> paramList, string from);

        /// <summary>
        /// 修改销项发票
        /// </summary>
        /// <param name="voucherID"></param>
        /// <param name="invIDs"></param>
        void WriteBackVoucherID(long voucherID, List<long> invIDs);

        /// <summary>
        /// Overload that takes the invoice objects rather than their ids.
        /// </summary>
        void WriteBackVoucherID(long voucherid, List<ListSaleInvoice> invoices);

        /// <summary>
        /// 销项发票明细账表查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<ListSaleInvoiceDetail> GetListSaleInvoice(GetDataToReportInput input);


        /// <summary>
        /// 销项发票金额合计
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        decimal SumSaleInvoice(QueryInvoiceSumInput input, SumType sumType);


        /// <summary>
        /// 销项发票金额合计与记录数
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <returns></returns>
        SaleInvoiceSumCountDto SumSaleInvoiceAndCount(QueryInvoiceSumInput input,SumType sumType,List<string> besidesIdList=null);

        /// <summary>
        /// 获取正数或负数发票
        /// </summary>
        /// <param name="dateStart">开始日期</param>
        /// <param name="dateEnd">结束日期</param>
        /// <returns></returns>
        List<string> GetNaviOrPositiveInvoiceIds(DateTime dateStart, DateTime dateEnd);


        /// <summary>
        /// 按期间查询开票管理中发票
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailItemDto> GetSaleInvoices(string startdate, string enddate);
    }
}
