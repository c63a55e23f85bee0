using NorsaLin.Entities.Transition;
using Finance.Entities.DetailsList.Dto;
using NotesManagement.Entities.Invocie.SaleInvs;
using NotesManagement.Entities.Invoice.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using GetDataToReportInput = BriveLin.Entities.DetailsList.Dto.GetDataToReportInput;
using ListSaleInvoice = BriveLin.Entities.DetailsList.ListSaleInvoice;
using QueryInvoiceSumInput = BriveLin.Entities.DetailsList.Dto.QueryInvoiceSumInput;
using QuerySaleInvoiceInput = BriveLin.Entities.DetailsList.Dto.QuerySaleInvoiceInput;
using SaleInvoiceMainDetailItemDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceMainDetailItemDto;
using SaleInvoiceMainDetailsDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceMainDetailsDto;
using SaleInvoiceSumCountDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceSumCountDto;
using SaleInvoiceSummary = BriveLin.Entities.DetailsList.Dto.SaleInvoiceSummary;
using SaleInvoiceVoucherDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceVoucherDto;

namespace NotesManagement.IDAL.Invoice.SaleInvs
{
    /// <summary>
    /// Data-access contract for sales invoices: recording, querying, summary reports, printing,
    /// voucher write-back and totals.
    /// </summary>
    public interface IListSaleInvoiceDAL
    {
        #region 权限管控秘钥设置
        /// <summary>
        /// 返回秘钥信息
        /// </summary>
        /// <returns></returns>
        string GetSaleInvAuthKey();

        /// <summary>
        /// 保存秘钥信息
        /// </summary>
        /// <returns></returns>
        void SaveSaleInvAuthKey(string saleinvauthkey);
        #endregion 权限管控秘钥设置


        #region 发票CURD等
        /// <summary>
        /// 查看发票是否在系统中记录
        /// </summary>
        /// <param name="fpzl">发票种类</param>
        /// <param name="fpdm">发票代码</param>
        /// <param name="fphm">发票号码</param>
        /// <returns>true 在系统中记录 false 未在系统中记录</returns>
        bool CheckInvoiceExist(int fpzl, string fpdm, string fphm);

        /// <summary>
        /// 将销项发票批量插入数据库中
        /// </summary>
        /// <param name="saleInvoiceList"></param>
        void AddInvoiceList(List<ListSaleInvoice> saleInvoiceList);

        /// <summary>
        /// 将发票插入数据库中
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListSaleInvoice invoice);

        /// <summary>
        /// 删除发票
        /// </summary>
        /// <param name="id">发票编号</param>
        void DeleteInvoice(long id);

        /// <summary>
        /// 批量删除发票
        /// </summary>
        /// <param name="ids">发票编号</param>
        void DeleteInvoices(string ids);

        /// <summary>
        /// 作废发票
        /// </summary>
        /// <param name="id">发票编号</param>
        void ObsoleteInvoice(long id);

        /// <summary>
        /// 获取发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ListSaleInvoice GetInvoice(long id);

        /// <summary>
        /// 获取发票集合
        /// </summary>
        /// <param name="ids">发票id集合 以","分隔</param>
        /// <returns></returns>
        List<ListSaleInvoice> GetInvoicesByIds(string ids);

        /// <summary>
        /// 获取发票（包含金额查询）
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<ListSaleInvoice> QueryInvoices(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 获取发票统计信息
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        InvoiceStatisInfo GetInvoiceStatisInfo(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 根据发票种类第、发票代码、发票号码查询销项发票
        /// </summary>
        /// <param name="fpzl">发票种类</param>
        /// <param name="fpdm">发票代码</param>
        /// <param name="fphm">发票号码</param>
        /// <returns></returns>
        SaleInvoiceVoucherDto QueryInvoiceVoucher(int fpzl, string fpdm, string fphm);
        #endregion 发票CURD等

        #region 发票查询报表


        /// <summary>
        /// 查询销项发票汇总列表 开票日期
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 按发票汇总查询销项发票明细表
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(string invids);

        /// <summary>
        /// 查询销项发票汇总列表 发票ID
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string invids);

        /// <summary>
        /// Overload of the tax-rate breakdown that takes the full query condition instead of a
        /// comma-separated id string.
        /// </summary>
        List<SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// Overload of the invoice summary list that filters by the full query condition rather
        /// than by issue date or by id string.
        /// </summary>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(QuerySaleInvoiceInput inputCondition);
        #endregion 发票查询报表

        #region 发票打印
        /// <summary>
        /// 获取发票详情
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailsDto> QueryInvoices(string ids);
        #endregion


        #region 相关的接口
        /// <summary>
        /// 获取销项发票列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListSaleInvoice> GetListSaleInvoice(string ids);

        /// <summary>
        /// 更新销项发票(过账,取消过账,补零申报)
        /// </summary>
        void UpdateSaleInvoice(List<ListSaleInvoice> paramList, string from);

        /// <summary>
        /// 回填凭证编号
        /// </summary>
        void WriteBackVoucherID(long voucherID, List<long> invIDs);
        /// <summary>
        /// Overload of the voucher write-back that takes invoice entities instead of bare ids; both
        /// attach one voucher id to every invoice passed.
        /// </summary>
        void WriteBackVoucherID(long voucherid, List<ListSaleInvoice> invoices);

        /// <summary>
        /// 获取数据用于报表输出
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<ListSaleInvoiceDetail> GetListSaleInvoice(GetDataToReportInput input);

        /// <summary>
        /// 统计销项发票
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <param name="sumType">统计类型（0票面金额、1不含税金额、2税额）</param>
        /// <returns></returns>
        decimal SumSaleInvoice(QueryInvoiceSumInput input, SumType sumType);

        /// <summary>
        /// 统计销项发票和总数
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <param name="besidesIdList">是否不包括某些发票单号（用于公帐和非公帐抛金额的，如果同时不包括的话）</param>
        /// <returns></returns>
        SaleInvoiceSumCountDto SumSaleInvoiceAndCount(QueryInvoiceSumInput input, SumType sumType, List<string> besidesIdList = null);

        /// <summary>
        /// Returns invoice ids for the given date range as strings, the same element type as the
        /// besidesIdList of SumSaleInvoiceAndCount, so the result can be passed there to leave
        /// those invoices out of a total.
        /// </summary>
        List<string> GetNaviOrPositiveInvoiceIds(DateTime dateStart, DateTime dateEnd);

        /// <summary>
        /// 取销售发票列表
        /// </summary>
        /// <param name="startdate">起始日期</param>
        /// <param name="enddate">截至日期</param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailItemDto> GetSaleInvoices(string startdate, string enddate);

        /// <summary>
        /// 销售开票转收入开票
        /// </summary>
        /// <param name="saleIdList"></param>
        void TransferSaleToIncomeInvoice(List<long> saleIdList);
        #endregion 相关的接口
    }
}
