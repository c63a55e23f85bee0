using System.Collections.Generic;

using NotesManagement.Entities.Invoice.Dto;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    /// <summary>
    /// 国企进项发票批量处理填充
    /// </summary>
    public interface IListIncomeInvBatchFillBLL
    {
        /// <summary>
        /// 获取待填充的科目整理 进项票据信息
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="invIds">指定待填充的票据Ids</param>
        /// <returns></returns>
        List<IncomeComeAndGoSubjectDsp> GetToFillSubjects(int accountId, string invIds);

        /// <summary>
        /// 获取待填充的业务类型整理 进项票据信息
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="invIds">指定待填充的票据Ids</param>
        /// <returns></returns>
        List<IncomeFillBusinessTypeInfoDsp> GetToFillBizTypInvInfos(int accountId, string invIds);

        /// <summary>
        /// invIds is a single string of ids, matching the getters.
        /// </summary>
        void SaveFilledSubjects(int accountId, List<IncomeComeAndGoSubjectDsp> infos, string invIds);

        /// <summary>
        /// Saves business types for the invoices listed in invIds.
        /// </summary>
        void SaveFilledBizTypes(int accountId, List<IncomeFillBusinessTypeInfoDsp> infos, string invIds);
    }
}
