using System;
using System.Collections.Generic;

using NotesManagement.Entities.Invoice.Dto;

namespace NotesManagement.Interface.Invoice.SaleInvs
{
    /// <summary>
    /// 国企销项发票批量处理填充
    /// </summary>
    public interface IListSaleInvBatchFillBLL
    {
        /// <summary>
        /// 获取待填充的科目整理 销项票据信息
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="invIds">指定待填充的票据Ids</param>
        /// <returns></returns>
        List<ComeAndGoSubjectDsp> GetToFillSubjects(int accountId, string invIds);

        /// <summary>
        /// 获取待填充的业务类型整理 销项票据信息
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="invIds">指定待填充的票据Ids</param>
        /// <returns></returns>
        List<FillBusinessTypeInfoDsp> GetToFillBizTypInvInfos(int accountId, string invIds);

        /// <summary>
        /// 获取待填充的税目整理 销项票据信息
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="invIds">指定待填充的票据Ids</param>
        /// <returns></returns>
        List<FillTaxItemInfoDsp> GetToFillTaxItemInvInfos(int accountId, string invIds);

        /// <summary>
        /// invIds is a single string of ids, matching the getters.
        /// </summary>
        void SaveFilledSubjects(int accountId, List<ComeAndGoSubjectDsp> infos, string invIds);

        /// <summary>
        /// Saves business types for the invoices listed in invIds.
        /// </summary>
        void SaveFilledBizTypes(int accountId, List<FillBusinessTypeInfoDsp> infos, string invIds);

        /// <summary>
        /// Tax-item results saved here feed the IsFinishedTaxItemBatchFill check.
        /// </summary>
        void SaveFilledTaxItemInfos(int accountId, List<FillTaxItemInfoDsp> infos, string invIds);

        /// <summary>
        /// 匹配完成的销项信息是否可以构建税目
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="salerTaxNum">销售方税号</param>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        bool IsFinishedTaxItemBatchFill(int accountId, string salerTaxNum, DateTime startDate, DateTime endDate);
    }
}
