using System.Collections.Generic;

using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;

namespace NotesManagement.Interface.Invoice.IncomeCheck
{
    /// <summary>
    /// Scanned and ticked input invoices for tax deduction, grouped into a per-period plan by
    /// incomeplanid.
    /// </summary>
    public interface IListIncomeCheckedInvoiceBLL
    {
        /// <summary>
        /// 退订作业中调用,将发票认证中与作业将关联的发票清空
        /// </summary>
        void ClearPlanId(long incomeplanid);

        /// <summary>
        /// 获取扫描勾选的最小申报期间
        /// </summary>
        /// <returns></returns>
        int GetMinReceivePeriod();

        /// <summary>
        /// 根据作业Id获取该作业勾选的发票集合
        /// </summary>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(long incomeplanid);

        /// <summary>
        /// 是否存在该期间selectplan中可推送的且当前企业能抵扣的未认证发票
        /// </summary>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        bool ExistUnCertificationInvoices(long incomeplanid);
        /// <summary>
        /// Counterpart of ExistUnCertificationInvoices: true when the plan already holds certified
        /// invoices.
        /// </summary>
        bool ExistCertificationInvoices(long incomeplanid);

        /// <summary>
        /// 根据条件获取未认证的扫描发票集合
        /// </summary>
        /// <param name="period"></param>
        /// <param name="maxeffectivetaxamount"></param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(int period, decimal maxeffectivetaxamount, long? incomeplanid);

        /// <summary>
        /// 根据条件将有效发票推送到待确认中,并将incomeplanInfo临时表中存储的planid转赋值到发票的planid上
        /// </summary>
        /// <param name="invoiceIdList">需要推送的发票idlist</param>
        /// <param name="period"></param>
        /// <param name="incomeplanid"></param>
        void PushSmartInvoiceResultsInPlan(List<long> invoiceIdList, int period, long? incomeplanid);

        /// <summary>
        /// 根据入参获取扫描发票
        /// </summary>
        /// <param name="code">发票代码</param>
        /// <param name="no">发票号码</param>
        /// <param name="typeid">发票类型</param>
        /// <returns></returns>
        ListIncomeCheckedInvoice GetListIncomeCheckedInvoice(string code, string no, int typeid);

        /// <summary>
        /// Invoices are identified by the code, number and type triple, as in
        /// GetListIncomeCheckedInvoice.
        /// </summary>
        bool CheckIncomeInvoiceExist(string code, string no, int typeid);

        /// <summary>
        /// 录入新增扫描勾选发票
        /// </summary>
        /// <param name="invoice"></param>
        void CreateListIncomeCheckedInvoice(ListIncomeCheckedInvoice invoice);

        /// <summary>
        /// 更新发票企业税率和更新发票状态
        /// </summary>
        /// <param name="invoice"></param>
        long UpdateListIncomeCheckedInvoiceTaxAndStatus(ListIncomeCheckedInvoice invoice);
        
        /// <summary>
        /// 批量新增扫描清单记录
        /// </summary>
        /// <param name="invoiceList"></param>
        void BatchCreateListIncomeCheckedInvoice(List<ListIncomeCheckedInvoice> invoiceList);
        
        /// <summary>
        /// 发票认证统计表中各个标记的统计值
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        ListIncomeCheckedInvoiceEnd GetMonthlyStatementInformation(int? period);
        
        /// <summary>
        /// 扫描勾选发票管理页面查询
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        List<ListIncomeCheckedInvoice> GetListIncomeCheckedInvoices(ListIncomeCheckedInvoiceDto condition);

        /// <summary>
        /// 扫描勾选发票统计
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IncomeCheckedInvoiceStatisInfo GetIncomeCheckedInvoiceStatisInfo(ListIncomeCheckedInvoiceDto condition);

        /// <summary>
        /// 修改期间月度征税数
        /// </summary>
        /// <param name="period"></param>
        /// <param name="ismonthlystatement"></param>
        void SetMonthlyStatementInformation(int period, bool ismonthlystatement);

        /// <summary>
        /// 批量修改扫描发票抵扣状态
        /// </summary>
        /// <param name="invoiceIds"></param>
        /// <param name="receivingstatus"></param>
        /// <param name="receiveperiod"></param>
        void SetReceivingStatus(List<long> invoiceIds, int receivingstatus, int? receiveperiod = null);

        /// <summary>
        /// 修改当前发票的抵扣状态
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="receivingstatus"></param>
        /// <param name="receiveperiod"></param>
        int SetReceivingStatus(long invoiceId, int receivingstatus, int? receiveperiod = null);

        /// <summary>
        /// 批量修改扫描发票抵扣方式
        /// </summary>
        /// <param name="invoiceIds"></param>
        /// <param name="checkway"></param>
        void SetCheckWay(List<long> invoiceIds, int checkway);

        /// <summary>
        /// 修改当前发票的抵扣方式
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="checkway"></param>
        int SetCheckWay(long invoiceId, int checkway);
        
        /// <summary>
        /// 完全人工勾选验证时进项票据推送到待确认中
        /// </summary>
        /// <param name="incomeplanid"></param>
        /// <param name="period"></param>
        void AllInvoiceCheckToPlan(long incomeplanid,int period);

        /// <summary>
        /// 完全人工勾选验证时进项票据金额统计信息
        /// </summary>
        /// <param name="period"></param>
        /// <param name="incomeplanid"></param>
        /// <returns></returns>
        IncomeCheckedInvoiceStatisInfo AllInvoiceCheckStatisInfo(int period,long? incomeplanid=null);

        /// <summary>
        /// 确认结果批量推送至待确认列表
        /// </summary>
        void PushInvoiceInPlan(List<ListIncomeCheckedInvoice> invoiceList);
        
        /// <summary>
        /// 发票认证确认认证操作
        /// </summary>
        /// <param name="invoiceIdList"></param>
        /// <param name="certificationstatus"></param>
        void SetConfirmCheckStatus(List<long> invoiceIdList, CertificationStatusEnum certificationstatus);
        
    }
}
