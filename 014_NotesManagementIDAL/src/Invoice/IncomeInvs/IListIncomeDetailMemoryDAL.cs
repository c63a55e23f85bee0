using NotesManagement.Entities.Invoice.IncomeInvs;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// ListIncomeDetailMemory DAL
    /// </summary>
    public interface IListIncomeDetailMemoryDAL
    {
        /// <summary>
        /// 根据 账套id， 销方， 项目名称 ， 税率 获取 ListIncomeDetailMemory
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="saler"></param>
        /// <param name="invoiceitem"></param>
        /// <param name="taxrate"></param>
        /// <returns></returns>
        ListIncomeDetailMemory GetListIncomeDetailMemory(int accountid, string saler, string invoiceitem, decimal taxrate);
        /// <summary>
        /// 添加 ListIncomeDetailMemory 一条记录
        /// </summary>
        /// <param name="detailMemory"></param>
        void AddListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
        /// <summary>
        /// 更新 ListIncomeDetailMemory 一条记录
        /// </summary>
        /// <param name="detailMemory"></param>
        void UpdateListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
    }
}
