using NotesManagement.Entities.Invoice;
using NotesManagement.Entities.Invoice.Dto;
using NotesManagement.Entities.Invoice.IncomeInvs;
using System.Collections.Generic;
using System.Linq;
using ListIncomeInvoice = BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoice;
using QueryIncomeInvoiceInput = BriveLin.Entities.DetailsList.Dto.QueryIncomeInvoiceInput;
using QueryInvoiceSumInput = BriveLin.Entities.DetailsList.Dto.QueryInvoiceSumInput;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// ListIncomeInvoice DAL
    /// </summary>
    public interface IListIncomeInvoiceDAL
    {
        /// <summary>
        /// 按汇总类型汇总收入发票金额
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sumType"></param>
        /// <returns></returns>
        decimal SumIncomeInvoice(QueryInvoiceSumInput input, SumIncomeType sumType);

        /// <summary>
        /// 重载方法，计算 农产品抵扣明细表 数量
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        int GetAgriculturalProductsInvoicesCount(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 查询发票统计信息
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        InvoiceStatisInfo GetInvoiceStatisInfo(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 查看 账套收入发票列表
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> QueryInvoices(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 查询收入发票记录，
        /// 根据 销方名称，数据条数汇总
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string startdate, string enddate);

        /// <summary>
        /// 查询收入发票记录，
        /// 根据 销方名称，数据条数汇总
        /// </summary>
        /// <param name="invids"></param>
        /// <returns></returns>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(string invids);

        /// <summary>
        /// 查询收入发票记录，
        /// 根据 销方名称，数据条数汇总
        /// </summary>
        /// <param name="inputCondition"></param>
        /// <returns></returns>
        List<IncomeInvoiceSummary> QueryIncomeInvoiceSummary(QueryIncomeInvoiceInput inputCondition);

        /// <summary>
        /// 根据 Id 串 查询收入发票可存票结果
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetInvoicesByIds(string ids);

        /// <summary>
        /// 批量添加收入发票
        /// </summary>
        /// <param name="invoices"></param>
        void BatchAddIncomeInvoices(List<ListIncomeInvoice> invoices);

        /// <summary>
        /// 手动添加一条收入发票记录
        /// </summary>
        /// <param name="invoice"></param>
        void AddInvoice(ListIncomeInvoice invoice);
        /// <summary>
        /// 根据 发票id 删除收入发票记录
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvoice(long id);
        /// <summary>
        /// 根据 发票id 批量删除收入发票记录
        /// </summary>
        /// <param name="ids"></param>
        void DeleteInvoices(string ids);
        /// <summary>
        /// 根据 查询收入发票记录
        /// </summary>
        /// <param name="id">发票id</param>
        /// <returns></returns>
        ListIncomeInvoice GetInvoice(long id);

        /// <summary>
        /// 重复性校验：根据 代码 + 号码 + 发票类型 查询是否存在此收入发票
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <param name="fplx"></param>
        /// <returns></returns>
        bool CheckIncomeInvoiceExist(string fpdm, string fphm, int fplx);

        /// <summary>
        /// 根据 发票Id 获取 ListIncomeInvoice 实体类
        /// </summary>
        /// <param name="ids">发票id</param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetListIncomeInvoice(string ids);

        /// <summary>
        /// 修改 收入发票信息
        /// </summary>
        /// <param name="paramList"></param>
        void UpdateIncomeInvoice(List<ListIncomeInvoice> paramList, string from);

        /// <summary>
        /// 回写账套收入发票凭证信息
        /// </summary>
        /// <param name="voucherid"></param>
        /// <param name="invoices"></param>
        void WriteBackVoucherID(long voucherid, List<ListIncomeInvoice> invoices);

        /// <summary>
        /// 按收入计提的方式进行月度计提
        /// 检测发票列表是否合理
        /// 批量生成发票
        /// </summary>
        /// <param name="incomeIdList">收入发票Id</param>
        void TransIncomeToSaleInvoice(List<long> incomeIdList);
    }
}
