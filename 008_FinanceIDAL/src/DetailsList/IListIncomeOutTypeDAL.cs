/*
 * Reads every income out-type entry as one list, with no filter.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeOutTypeDAL
    {
        List<ListIncomeOutType> GetALL();
    }
}
