/*
 * Declares get, add and update of income memory entries, looked up by accountid and saler.
 */
using NotesManagement.Entities.Invoice.IncomeInvs;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    public interface IListIncomeMemoryBLL
    {
                ListIncomeMemory GetListIncomeMemory(int accountid, string saler);
        void AddListIncomeMemory(ListIncomeMemory memory);
        void UpdateListIncomeMemory(ListIncomeMemory memory);
    }
}
