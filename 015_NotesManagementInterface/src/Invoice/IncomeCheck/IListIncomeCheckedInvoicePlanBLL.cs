using System;
using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;

namespace NotesManagement.Interface.Invoice.IncomeCheck
{
    /// <summary>
    /// The deduction-check plan, one per period.
    /// </summary>
    public interface IListIncomeCheckedInvoicePlanBLL
    {
        /// <summary>
        /// 获取指定期间的作业(唯一)
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        ListIncomeCheckedInvoicePlan GetListIncomeCheckedInvoicePlan(int period);
        
        /// <summary>
        /// 添加发票勾选明细报告与申报表数据核对
        /// </summary>
        /// <param name="gistInfo"></param>
        void CreatePlanCheckGist(IncomeCheckedGistInfo gistInfo);

        /// <summary>
        /// 更新发票勾选明细报告与申报表数据核对
        /// </summary>
        /// <param name="gistInfo"></param>
        void UpdatePlanCheckGist(IncomeCheckedGistInfo gistInfo);
        
        /// <summary>
        /// 获取指定期间的计划生成的销项票据抵扣份数
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        decimal GetIncomeCheckedGistOutPutTax(int period);

        /// <summary>
        /// 数据摘要加签
        /// </summary>
        /// <param name="enddate"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        string GetTaxReportData(DateTime enddate, string code);

        /// <summary>
        /// 根据科目名称获取该科目的基本信息
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        IncomeCheckedInvoiceGistTaxCategoryDto GetTaxCategory(string categoryName);

        /// <summary>
        /// 发票认证处理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="statusEnum"></param>
        /// <param name="extraInfo"></param>
        void UpdatePlanStatus(long id,ListIncomeCheckedInvoicePlanStatusEnum statusEnum, string extraInfo = null);

        /// <summary>
        /// 将扫描勾选发票认证和发票勾选明细报告信息恢复至认证后之前(前端发票认证配置选择取消时执行)
        /// </summary>
        void CancelPlanStatus(long id ,ListIncomeCheckedInvoicePlanStatusEnum statusEnum);
        
    }
}
