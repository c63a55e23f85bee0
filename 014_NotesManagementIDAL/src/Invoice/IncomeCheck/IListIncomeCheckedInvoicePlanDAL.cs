using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;
using System;

namespace NotesManagement.IDAL.Invoice.IncomeCheck
{
    /// <summary>
    /// Storage contract for the per-period income verification plan and the check records it
    /// produces.
    /// </summary>
    public interface IListIncomeCheckedInvoicePlanDAL
    {
        /// <summary>
        /// 获取当前收款计划
        /// </summary>
        /// <returns></returns>
        ListIncomeCheckedInvoicePlan GetListIncomeCheckedInvoicePlan(int period);

        /// <summary>
        /// 保存当前发票清单生成的校验凭据
        /// </summary>
        /// <param name="gistInfo">当前发票清单生成的校验凭据</param>
        void CreatePlanCheckGist(IncomeCheckedGistInfo gistInfo);

        /// <summary>
        /// 保存当前发票清单生成的校验凭据
        /// </summary>
        /// <param name="gistInfo">当前发票清单生成的校验凭据</param>
        void UpdatePlanCheckGist(IncomeCheckedGistInfo gistInfo);

        /// <summary>
        /// 获取指定销售额
        /// </summary>
        /// <param name="period">指定期间</param>
        /// <returns></returns>
        decimal GetIncomeCheckedGistOutPutTax(int period);

        /// <summary>
        /// 获取纳税申报数据
        /// </summary>
        /// <param name="enddate">期间结束时间</param>
        /// <param name="code">配置代码</param>
        /// <returns></returns>
        string GetTaxReportData(DateTime enddate, string code);

        /// <summary>
        /// 根据纳税申报类别名获取其对应的科目映射关系
        /// </summary>
        /// <param name="categoryName">纳税申报类别</param>
        /// <returns></returns>
        IncomeCheckedInvoiceGistTaxCategoryDto GetTaxCategory(string categoryName);

        /// <summary>
        /// 更新收入认证计划的状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="statusEnum"></param>
        void UpdatePlanStatus(long id, ListIncomeCheckedInvoicePlanStatusEnum statusEnum, string extraInfo = null);


        /// <summary>
        /// Moves a plan back out of the given status. It takes no extra information, unlike
        /// UpdatePlanStatus.
        /// </summary>
        void CancelPlanStatus(long id, ListIncomeCheckedInvoicePlanStatusEnum statusEnum);
    }
}
