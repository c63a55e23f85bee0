using NotesManagement.Entities.Invocie.SaleInvs;
using NotesManagement.Entities.Invoice.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using GetDataToReportInput = BriveLin.Entities.DetailsList.Dto.GetDataToReportInput;
using InvoiceQueryDspMain = BriveLin.Entities.DetailsList.Dto.InvoiceQueryDspMain;
using ListSaleInvoice = BriveLin.Entities.DetailsList.ListSaleInvoice;
using QueryInvoiceSumInput = BriveLin.Entities.DetailsList.Dto.QueryInvoiceSumInput;
using QuerySaleInvoiceInput = BriveLin.Entities.DetailsList.Dto.QuerySaleInvoiceInput;
using SaleInvoiceMainDetailItemDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceMainDetailItemDto;
using SaleInvoiceMainDetailsDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceMainDetailsDto;
using SaleInvoiceSumCountDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceSumCountDto;
using SaleInvoiceSummary = BriveLin.Entities.DetailsList.Dto.SaleInvoiceSummary;
using SaleInvoiceVoucherDto = BriveLin.Entities.DetailsList.Dto.SaleInvoiceVoucherDto;

namespace NotesManagement.Interface.Invoice.SaleInvs
{
    /// <summary>
    /// 销售发票管理数据操作接口
    /// </summary>
    public interface IListSaleInvoiceBLL
    {
        /// <summary>
        /// Reads the stored sales-invoice authorization key as a plain string. It pairs with
        /// SaveSaleInvAuthKey and is separate from the invoice data handled below.
        /// </summary>
        string GetSaleInvAuthKey();
        /// <summary>
        /// Stores the sales-invoice authorization key. The signature imposes no format on the
        /// string, so any checks belong to callers or implementations.
        /// </summary>
        void SaveSaleInvAuthKey(string saleinvauthkey);

        #region 发票添加、删除、作废
        /// <summary>
        /// 检查发票是否已经导入了
        /// </summary>
        /// <param name="fpzl"></param>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <returns></returns>
        bool CheckInvoiceExist(int fpzl, string fpdm, string fphm);

        /// <summary>
        /// 批量添加发票
        /// </summary>
        /// <param name="saleInvoiceList"></param>
        void AddInvoiceList(List<ListSaleInvoice> saleInvoiceList);

        /// <summary>
        /// 添加销项发票
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListSaleInvoice invoice);

        /// <summary>
        /// 删除销售发票
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvoice(long id);

        /// <summary>
        /// 批量删除销售发票
        /// </summary>
        /// <param name="ids"></param>
        void DeleteInvoices(string ids);

        /// <summary>
        /// 作废发票
        /// </summary>
        /// <param name="id"></param>
        void ObsoleteInvoice(long id);
        #endregion

        #region 查询发票
        /// <summary>
        /// 查询发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ListSaleInvoice GetInvoice(long id);

        /// <summary>
        /// 批量查询发票
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListSaleInvoice> GetInvoicesByIds(string ids);

        /// <summary>
        /// 查询发票
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<InvoiceQueryDspMain> QueryInvoices(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 按条件汇总计算发票价税合计
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        InvoiceStatisInfo GetInvoiceStatisInfo(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 查询发票凭证信息，用于校验凭证是否可以删除
        /// </summary>
        /// <returns></returns>
        SaleInvoiceVoucherDto QueryInvoiceVoucher(int fpzl, string fpdm, string fphm);

        /// <summary>
        /// 销项发票汇总统计
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 统计销项发票主子表明细
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<Finance.Entities.DetailsList.Dto.SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(string invids);

        /// <summary>
        /// 汇总所有销售发票
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(string invids);

        /// <summary>
        /// 汇总所有销售发票(销项发票凭证统计）
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<Finance.Entities.DetailsList.Dto.SaleInvoiceSummaryByTaxRate> QuerySaleInvoiceSummaryByTaxRate(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        /// 汇总所有销售发票
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<SaleInvoiceSummary> QuerySaleInvoiceSummary(QuerySaleInvoiceInput inputCondition);

        /// <summary>
        ///按发票ids批量查询发票主子表信息
        /// </summary>
        /// <param name="ids">以逗号分割的发票id</param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailsDto> QueryInvoices(string ids);
        #endregion

        /// <summary>
        /// 根据查询条件更新销售发票
        /// </summary>
        /// <param name="paramList"></param>
        /// <param name="from">发票的源头：套打、导入</param>
        void UpdateSaleInvoice(List<ListSaleInvoice> paramList, string from);

        /// <summary>
        /// 根据ids批量查询销售发票
        /// </summary>
        /// <param name="ids"></param>
        List<ListSaleInvoice> GetListSaleInvoice(string ids);

        /// <summary>
        /// 给发票回写凭证id
        /// </summary>
        /// <param name="voucherID"></param>
        /// <param name="invIDs"></param>
        void WriteBackVoucherID(long voucherID, List<long> invIDs);

        /// <summary>
        /// 回写销售发票的凭证ID
        /// </summary>
        /// <param name="voucherid"></param>
        /// <param name="invoices"></param>
        void WriteBackVoucherID(long voucherid, List<ListSaleInvoice> invoices);

        /// <summary>
        /// 根据日期查询导出到明细表的发票信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<ListSaleInvoiceDetail> GetListSaleInvoice(GetDataToReportInput input);

        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <returns></returns>
        decimal SumSaleInvoice(QueryInvoiceSumInput input, SumType sumType);

        /// <summary>
        /// 归纳统计销售发票及数量
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <returns></returns>
        SaleInvoiceSumCountDto SumSaleInvoiceAndCount(QueryInvoiceSumInput input, SumType sumType, List<string> besidesIdList = null);

        /// <summary>
        /// 根据日期查询所有的负数发票/正数发票的id
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        List<string> GetNaviOrPositiveInvoiceIds(DateTime dateStart, DateTime dateEnd);

        /// <summary>
        /// 查询销项发票信息
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<SaleInvoiceMainDetailItemDto> GetSaleInvoices(string startdate, string enddate);

        /// <summary>
        /// Takes sale invoice ids as a list of long values, the same id type used by GetInvoice,
        /// DeleteInvoice and WriteBackVoucherID. The comma-separated string form is taken by
        /// DeleteInvoices and GetInvoicesByIds. The method returns nothing, so callers get no
        /// per-invoice outcome and must query the invoices again to see what changed.
        /// </summary>
        void TransferSaleToIncomeInvoice(List<long> saleIdList);
    }
}
