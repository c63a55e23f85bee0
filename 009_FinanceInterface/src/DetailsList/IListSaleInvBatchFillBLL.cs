/*
 * Declares three get and save pairs for batch filling sale invoices with counterpart subjects,
 * business types and tax items, each keyed by account id and an invoice id string.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.Dto;

namespace Finance.Interface.DetailsList
{
    public interface IListSaleInvBatchFillBLL
    {
        List<ComeAndGoSubjectDsp> GetToFillSubjects(int accountId, string invIds);
        void SaveFilledSubjects(int accountId, List<ComeAndGoSubjectDsp> infos, string invIds);

        List<FillBusinessTypeInfoDsp> GetToFillBizTypInvInfos(int accountId, string invIds);
        void SaveFilledBizTypes(int accountId, List<FillBusinessTypeInfoDsp> infos, string invIds);

        List<FillTaxItemInfoDsp> GetToFillTaxItemInvInfos(int accountId, string invIds);
        void SaveFilledTaxItemInfos(int accountId, List<FillTaxItemInfoDsp> infos, string invIds);

        /// <summary>
        /// Checks tax-item filling by account, seller tax number and date range rather than by
        /// invoice ids.
        /// </summary>
        bool IsFinishedTaxItemBatchFill(int accountId, string salerTaxNum, DateTime startDate, DateTime endDate);
    }
}
