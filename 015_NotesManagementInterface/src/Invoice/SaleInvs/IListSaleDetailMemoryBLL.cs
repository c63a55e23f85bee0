/*
 * Declares sale detail memory access: the full list, a single lookup keyed by accountid,
 * purchaser, spmc and slv, plus add and update.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invocie.SaleInvs;
using BriveLin.Entities.DetailsList;

namespace NotesManagement.Interface.Invoice.SaleInvs
{
    public interface IListSaleDetailMemoryBLL
    {
        List<ListSaleDetailMemory> GetMemoryList();
        ListSaleDetailMemory GetMemory(int accountid, string purchaser, string spmc, decimal slv);
        void AddMeomory(ListSaleDetailMemory memory);
        void UpdateMemory(ListSaleDetailMemory memory);
    }
}
