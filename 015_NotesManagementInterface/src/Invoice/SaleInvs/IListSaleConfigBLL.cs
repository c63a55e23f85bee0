/*
 * Declares sale configuration access per accountid: a list with an optional param that defaults to
 * null, a single lookup by paramid, and a batch insert-or-update.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invocie.SaleInvs;
using BriveLin.Entities.DetailsList;

namespace NotesManagement.Interface.Invoice.SaleInvs
{
    public interface IListSaleConfigBLL
    {
        List<ListSaleConfig> GetConfig(int accountid, string param = null);
        ListSaleConfig GetListSaleConfig(int accountid, int paramid);
        void InsertOrUpdate(List<ListSaleConfig> saveconfiglist);
    }
}
