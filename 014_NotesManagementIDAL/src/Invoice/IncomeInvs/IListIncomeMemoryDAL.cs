using NotesManagement.Entities.Invoice.IncomeInvs;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// ListIncomeMemory DAL
    /// </summary>
    public interface IListIncomeMemoryDAL
    {
        /// <summary>
        /// 根据 账套id 和 销方 获取 ListIncomeMemory
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="saler"></param>
        /// <returns></returns>
        ListIncomeMemory GetListIncomeMemory(int accountid, string saler);
        /// <summary>
        /// 添加 ListIncomeMemory
        /// </summary>
        /// <param name="memory"></param>
        void AddListIncomeMemory(ListIncomeMemory memory);
        /// <summary>
        /// 更新 ListIncomeMemory
        /// </summary>
        /// <param name="memory"></param>
        void UpdateListIncomeMemory(ListIncomeMemory memory);
    }
}
