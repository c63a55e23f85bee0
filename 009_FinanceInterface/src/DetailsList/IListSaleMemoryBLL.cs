using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Remembers the last values used with a buyer, keyed by book and buyer.
    /// </summary>
    public interface IListSaleMemoryBLL
    {
        /// <summary>
        /// Returns every entry; GetMemory finds one by book and buyer.
        /// </summary>
        List<ListSaleMemory> GetMemoryList();
        /// <summary>
        /// 获取备忘录 
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="purchaser"></param>
        /// <returns></returns>
        ListSaleMemory GetMemory(int accountid, string purchaser);
        /// <summary>
        /// 新增开具销售发票备忘录
        /// </summary>
        /// <param name="memory"></param>
        void AddMeomory(ListSaleMemory memory);
        /// <summary>
        /// 修改开具销售发票备忘录
        /// </summary>
        /// <param name="memory"></param>
        void UpdateMemory(ListSaleMemory memory);
    }
}
