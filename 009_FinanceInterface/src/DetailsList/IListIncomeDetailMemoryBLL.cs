using BriveLin.Entities.DetailsList.IncomeInvoice;
using NotesManagement.Entities.Invoice.IncomeInvs;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Remembers the last coding used for a seller, item and tax rate so it can be reused on new
    /// income invoices.
    /// </summary>
    public interface IListIncomeDetailMemoryBLL
    {
        /// <summary>
        /// 获取进项明细表对象
        /// </summary>
        /// <param name="accountid">帐套id</param>
        /// <param name="saler">销售方</param>
        /// <param name="invoiceitem">发票项目</param>
        /// <param name="taxrate">税率</param>
        /// <returns></returns>
        ListIncomeDetailMemory GetListIncomeDetailMemory(int accountid, string saler, string invoiceitem, decimal taxrate);
        /// <summary>
        /// 新增进项
        /// </summary>
        /// <param name="detailMemory"></param>
        void AddListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
        /// <summary>
        /// 修改开票使用情况
        /// </summary>
        /// <param name="detailMemory"></param>
        void UpdateListIncomeDetailMemory(ListIncomeDetailMemory detailMemory);
    }
}
