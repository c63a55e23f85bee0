using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Remembers coding per buyer, item name and tax rate for issuing sales invoices.
    /// </summary>
    public interface IListSaleDetailMemoryBLL
    {
        /// <summary>
        /// Returns every entry, while GetMemory finds one by its full key.
        /// </summary>
        List<ListSaleDetailMemory> GetMemoryList();
        /// <summary>
        /// 获取开票明细账备忘录 
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="purchaser"></param>
        /// <param name="spmc"></param>
        /// <param name="slv"></param>
        /// <returns></returns>
        ListSaleDetailMemory GetMemory(int accountid, string purchaser, string spmc, decimal slv);
        /// <summary>
        /// 新增开具销售发票备忘录
        /// </summary>
        /// <param name="memory"></param>
        void AddMeomory(ListSaleDetailMemory memory);
        /// <summary>
        /// 修改开具销售发票备忘录
        /// </summary>
        /// <param name="memory"></param>
        void UpdateMemory(ListSaleDetailMemory memory);
    }
}
