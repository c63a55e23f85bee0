using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;
using System.Collections.Generic;

namespace NotesManagement.IDAL.Invoice.IncomeCheck
{
    /// <summary>
    /// An Invoice check for its validity.
    /// </summary>
    public interface IListIncomeCheckedInvoiceDAL
    {
        /// <summary>
        /// 清除计划ID(取消收款匹配时调用)
        /// </summary>
        /// <param name="incomeplanid"></param>
        void ClearPlanId(long incomeplanid);

        /// <summary>
        /// 获取已勾选的最低收款期间
        /// </summary>
        /// <returns></returns>
        int GetMinReceivePeriod();

        /// <summary>
        /// 获取收款计划下的所有已校验发票列表
        /// </summary>
        /// <param name="incomeplanid">收款计划ID</param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(long incomeplanid);
        /// <summary>
        /// 查询当前发票计划下是否存在不认证或者认证不通过以外的发票
        /// </summary>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        bool ExistUnCertificationInvoices(long incomeplanid);
        /// <summary>
        /// 查询当前发票计划下是否存在不认证或者认证不通过以外的发票
        /// </summary>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        bool ExistCertificationInvoices(long incomeplanid);
        /// <summary>
        /// 查询符合当前发票计划的发票列表
        /// </summary>
        /// <param name="period"></param>
        /// <param name="maxeffectivetaxamount"></param>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(int period, decimal maxeffectivetaxamount, long? incomeplanid);
        /// <summary>
        /// 智能匹配结果推进发票列表的列表
        /// </summary>
        /// <param name="invoiceIdList"></param>
        /// <param name="period"></param>
        /// <param name="incomeplanid"></param>
        void PushSmartInvoiceResultsInPlan(List<long> invoiceIdList, int period, long? incomeplanid);
        /// <summary>
        /// 根据发票信息查找已勾选发票信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="no"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        ListIncomeCheckedInvoice GetListIncomeCheckedInvoice(string code, string no, int typeid);
        /// <summary>
        /// 根据发票信息判断是否已勾选发票
        /// </summary>
        /// <param name="code"></param>
        /// <param name="no"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        bool CheckIncomeInvoiceExist(string code, string no, int typeid);
        /// <summary>
        /// 创建已勾选发票信息
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        void CreateListIncomeCheckedInvoice(ListIncomeCheckedInvoice invoice);
        /// <summary>
        /// 用来更新已勾选发票列表认证状态
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        long UpdateListIncomeCheckedInvoiceTaxAndStatus(ListIncomeCheckedInvoice invoice);

        /// <summary>
        /// 批量新增已勾选发票信息
        /// </summary>
        /// <param name="invoiceList"></param>
        /// <returns></returns>
        void BatchCreateListIncomeCheckedInvoice(List<ListIncomeCheckedInvoice> invoiceList);

        /// <summary>
        /// 月度收入报告-获取销售额  /  月度收入表（获取发票页面底部的数据）
        /// </summary>
        /// <returns></returns>
        ListIncomeCheckedInvoiceEnd GetMonthlyStatementInformation(int? period);

        /// <summary>
        /// 收款匹配-获取配置下的发票列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(ListIncomeCheckedInvoiceDto condition);

        /// <summary>
        /// 获取票据统计信息
        /// </summary>
        /// <param name="condition">查屏过滤条件</param>
        /// <returns></returns>
        IncomeCheckedInvoiceStatisInfo GetIncomeCheckedInvoiceStatisInfo(ListIncomeCheckedInvoiceDto condition);

        /// <summary>
        /// 设置月度报告起草状态
        /// </summary>
        /// <param name="period"></param>
        void SetMonthlyStatementInformation(int period, bool ismonthlystatement);

        /// <summary>
        /// 设置收款匹配的勾选状态/认证状态
        /// </summary>
        /// <param name="invoiceIds"></param>
        void SetReceivingStatus(List<long> invoiceIds, int receivingstatus, int? receiveperiod = null);

        /// <summary>
        /// 设置发票的收款匹配状态
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="receivingstatus"></param>
        /// <param name="receiveperiod"></param>
        /// <returns></returns>
        int SetReceivingStatus(long invoiceId, int receivingstatus, int? receiveperiod = null);

        /// <summary>
        /// 批量设置发票认证方式
        /// </summary>
        /// <param name="invoiceIds"></param>
        /// <param name="checkway"></param>
        void SetCheckWay(List<long> invoiceIds, int checkway);

        /// <summary>
        /// 设置发票认证方式
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="checkway"></param>
        /// <returns></returns>
        int SetCheckWay(long invoiceId, int checkway);

        /// <summary>
        /// 当前期间所有发票计入收入
        /// </summary>
        /// <param name="incomeplanid">收入计划ID</param>
        void AllInvoiceCheckToPlan(long incomeplanid, int period);

        /// <summary>
        /// 获取计划下的表头统计信息
        /// </summary>
        /// <param name="period">期间</param>
        /// <param name="incomeplanid">发票计划ID</param>
        /// <returns></returns>
        IncomeCheckedInvoiceStatisInfo AllInvoiceCheckStatisInfo(int period, long? incomeplanid = null);

        /// <summary>
        /// 推进发票列表
        /// </summary>
        /// <param name="invoiceList">发票列表</param>
        void PushInvoiceInPlan(List<ListIncomeCheckedInvoice> invoiceList);

        /// <summary>
        /// 设置已勾选发票如果状态为认证通过则发送订阅方法
        /// </summary>
        /// <param name="invoiceIdList"></param>
        void SetConfirmCheckStatus(List<long> invoiceIdList, CertificationStatusEnum certificationstatus);
    }
}
