using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.DetailsList.IncomeInvoice;
using BriveLin.Entities.DetailsList.Dto;
using NotesManagement.Entities.Invoice.Dto;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Purchase invoice contract; several methods take ids as a single string rather than a list.
    /// </summary>
    public interface IListIncomeInvoiceBLL
    {
        #region 未确认

        /// <summary>
        /// 查询合计
        /// </summary>
        /// <returns></returns>
        decimal SumIncomeInvoice(QueryInvoiceSumInput input, SumIncomeType sumType);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<InvoiceQueryDspMain> QueryInvoices(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 收入类发票摘要信息
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 收入类发票摘要信息
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string invids);
        #endregion

        #region 发票维护
        /// <summary>
        /// 获取记录
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetInvoicesByIds(string ids);

        /// <summary>
        /// 新增列表明细账
        /// </summary>
        /// <param name="invoices"></param>
        void BatchAddIncomeInvoices(List<ListIncomeInvoice> invoices);

        /// <summary>
        /// 增加一条发票
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListIncomeInvoice invoice);

        /// <summary>
        /// 删除一条发票
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvoice(long id);

        /// <summary>
        /// 查询一条发票
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ListIncomeInvoice GetInvoice(long id);

        /// <summary>
        /// 查询发票是否存在
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <param name="fplx"></param>
        /// <returns></returns>
        bool CheckIncomeInvoiceExist(string fpdm, string fphm, int fplx);

        /// <summary>
        /// 批量查询发票
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetListIncomeInvoice(string ids);

       /// <summary>
        /// 更新向导数据到进项发票（同步数据）
       /// </summary>
       /// <param name="paramList"></param>
       /// <param name="from"></param>
        void UpdateIncomeInvoice(List<ListIncomeInvoice> paramList, string from);

        /// <summary>
        /// 修改进项发票
        /// </summary>
        /// <param name="voucherid"></param>
        /// <param name="invoices"></param>
        void WriteBackVoucherID(long voucherid, List<ListIncomeInvoice> invoices);

        #endregion
    }
}
