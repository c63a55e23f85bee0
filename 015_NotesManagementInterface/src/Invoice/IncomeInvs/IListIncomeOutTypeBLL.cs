/*
 * Declares one read that returns a list of ListIncomeOutType and takes no filter.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invoice.IncomeInvs;
using BriveLin.Entities.DetailsList.IncomeInvoice;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    public interface IListIncomeOutTypeBLL
    {
        List<ListIncomeOutType> GetALL();
    }
}
