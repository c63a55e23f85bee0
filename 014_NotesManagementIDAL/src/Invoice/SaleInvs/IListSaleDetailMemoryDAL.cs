/*
 * Declares storage for remembered sale invoice lines: a full list read, a lookup by account,
 * purchaser, spmc and slv, and single-record add and update.
 */
using NotesManagement.Entities.Invocie.SaleInvs;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace NotesManagement.IDAL.Invoice.SaleInvs
{
    public interface IListSaleDetailMemoryDAL
    {
        List<ListSaleDetailMemory> GetMemoryList();

        ListSaleDetailMemory GetMemory(int accountid, string purchaser, string spmc, decimal slv);

        void AddMeomory(ListSaleDetailMemory memory);

        void UpdateMemory(ListSaleDetailMemory memory);
    }
}
