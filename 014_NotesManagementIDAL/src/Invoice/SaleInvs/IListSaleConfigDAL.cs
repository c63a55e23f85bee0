/*
 * Declares access to per-account sale invoice configuration rows, read by parameter name or by
 * parameter id, and saved as a batch.
 */
using NotesManagement.Entities.Invocie.SaleInvs;
using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace NotesManagement.IDAL.Invoice.SaleInvs
{
    public interface IListSaleConfigDAL
    {
        List<ListSaleConfig> GetConfig(int accountid, string param);

        ListSaleConfig GetListSaleConfig(int accountid, int paramid);

        void InsertOrUpdate(List<ListSaleConfig> saveconfiglist);
    }
}
