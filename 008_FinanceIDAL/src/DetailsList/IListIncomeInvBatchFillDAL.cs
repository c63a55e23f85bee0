/*
 * Supports batch filling for one account's income invoices. The get members return invoices or
 * details for the invoices named in an invIds string, and the save members write filled subjects
 * or business types back with the same account and id string.
 */
using BriveLin.Entities.DetailsList.IncomeInvoice;
using System.Collections.Generic;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeInvBatchFillDAL
    {
        List<ListIncomeInvoice> GetToFillSubjects(int accountId, string invIds);
        List<ListIncomeInvoiceDetail> GetToFillBizTypInvInfos(int accountId, string invIds);
        void SaveFilledSubjects(int accountId, List<ListIncomeInvoice> infos, string invIds);
        void SaveFilledBizTypes(int accountId, List<ListIncomeInvoiceDetail> infos, string invIds);
    }
}
