using NotesManagement.Entities.Invoice.IncomeInvs;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// ListIncomeInvBatchFill（收入发票批量填充）接口
    /// </summary>
    public interface IListIncomeInvBatchFillDAL
    {
        /// <summary>
        /// 获取收入发票为待填充科目的发票集
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="invIds"></param>
        /// <returns></returns>
        List<ListIncomeInvoice> GetToFillSubjects(int accountId, string invIds);

        /// <summary>
        /// 获取收入发票为待填充业务类型的发票明细项
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="invIds"></param>
        /// <returns></returns>
        List<ListIncomeInvoiceDetail> GetToFillBizTypInvInfos(int accountId, string invIds);

        /// <summary>
        /// 保存已填充的科目
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="infos"></param>
        /// <param name="invIds"></param>
        void SaveFilledSubjects(int accountId, List<ListIncomeInvoice> infos, string invIds);

        /// <summary>
        /// 保存已填充的业务类型
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="infos"></param>
        /// <param name="invIds"></param>
        void SaveFilledBizTypes(int accountId, List<ListIncomeInvoiceDetail> infos, string invIds);
    }
}
