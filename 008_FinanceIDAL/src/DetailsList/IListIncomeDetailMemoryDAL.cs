/*
 * Stores remembered income detail entries keyed by account, saler, invoice item and tax rate;
 * lookup uses all four, and add and update each take one entry.
 */
using BriveLin.Entities.DetailsList.IncomeInvoice;
using NotesManagement.Entities.Invoice.IncomeInvs;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeDetailMemoryDAL
    {
        ListIncomeDetailMemory GetListIncomeDetailMemory(int accountid, string saler,string invoiceitem,decimal taxrate);
        void AddListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
        void UpdateListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
    }
}
