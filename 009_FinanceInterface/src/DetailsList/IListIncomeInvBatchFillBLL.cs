/*
 * Declares batch filling for income invoices. Each Get method loads the rows to fill for an
 * account and an invoice id string, and each Save writes the filled rows back with the same ids.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.Dto;

namespace Finance.Interface.DetailsList
{
    public interface IListIncomeInvBatchFillBLL
    {
         List<IncomeComeAndGoSubjectDsp> GetToFillSubjects(int accountId, string invIds);
         List<IncomeFillBusinessTypeInfoDsp> GetToFillBizTypInvInfos(int accountId, string invIds);
         void SaveFilledSubjects(int accountId, List<IncomeComeAndGoSubjectDsp> infos, string invIds);
         void SaveFilledBizTypes(int accountId, List<IncomeFillBusinessTypeInfoDsp> infos, string invIds);
    }
}
