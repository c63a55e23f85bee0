/*
 * Remembers income settings per account and saler: lookup by both, and add and update one entry
 * each.
 */
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeMemoryDAL
    {
        ListIncomeMemory GetListIncomeMemory(int accountid,string saler);
        void AddListIncomeMemory(ListIncomeMemory memory);
        void UpdateListIncomeMemory(ListIncomeMemory memory);
    }
}
