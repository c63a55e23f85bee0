/*
 * Holds remembered sale details keyed by account, purchaser, spmc and slv; callers can read all
 * entries, look one up by those four values, add one or update one.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace Finance.IDAL.DetailsList
{
    public   interface IListSaleDetailMemoryDAL
    {
        /// <summary>
        /// 获取记忆表里面所有的记录
        /// </summary>
        /// <returns></returns>
        List<ListSaleDetailMemory> GetMemoryList();

        ListSaleDetailMemory GetMemory(int accountid, string purchaser, string spmc,decimal slv);

        void AddMeomory(ListSaleDetailMemory memory);

        void UpdateMemory(ListSaleDetailMemory memory);
    }
}
