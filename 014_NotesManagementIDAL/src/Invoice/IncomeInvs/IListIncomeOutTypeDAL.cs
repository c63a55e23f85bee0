using NotesManagement.Entities.Invoice.IncomeInvs;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// 收入发票计量单位 实体 IDAL 
    /// </summary>
    public interface IListIncomeOutTypeDAL
    {
        /// <summary>
        /// 查询集合
        /// </summary>
        /// <returns></returns>
        List<ListIncomeOutType> GetALL();
    }
}
