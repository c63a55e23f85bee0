/*
 * Data-access contract for stored sale memory records, read as a full list or by account id and
 * purchaser.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace Finance.IDAL.DetailsList
{
    public interface IListSaleMemoryDAL
    {
        List<ListSaleMemory> GetMemoryList();

        ListSaleMemory GetMemory(int accountid, string purchaser);

        void AddMeomory(ListSaleMemory memory);

        void UpdateMemory(ListSaleMemory memory);
    }
}
