/*
 * Declares get, add and update of income detail memory, where a lookup is keyed by accountid,
 * saler, invoiceitem and taxrate together.
 */
using NotesManagement.Entities.Invoice.IncomeInvs;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    public interface IListIncomeDetailMemoryBLL
    {
        ListIncomeDetailMemory GetListIncomeDetailMemory(int accountid, string saler, string invoiceitem, decimal taxrate);
        void AddListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
        void UpdateListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
    }
}
