using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Remembers the last values used with a seller, keyed by book and seller.
    /// </summary>
    public interface IListIncomeMemoryBLL
    {
        /// <summary>
        /// 获取进项发票上次使用
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="saler"></param>
        /// <returns></returns>
        ListIncomeMemory GetListIncomeMemory(int accountid, string saler);
        /// <summary>
        /// 新增进项发票
        /// </summary>
        /// <param name="memory"></param>
        void AddListIncomeMemory(ListIncomeMemory memory);
        /// <summary>
        /// 修改进项发票
        /// </summary>
        /// <param name="memory"></param>
        void UpdateListIncomeMemory(ListIncomeMemory memory);
    }
}
