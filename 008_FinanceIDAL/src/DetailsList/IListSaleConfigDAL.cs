/*
 * Reads sale configuration for an account by parameter name or parameter id, and writes a whole
 * list through one insert-or-update call.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;
using BriveLin.Entities.DetailsList;

namespace Finance.IDAL.DetailsList
{
    public interface IListSaleConfigDAL
    {
        List<ListSaleConfig> GetConfig(int accountid, string param);

        ListSaleConfig GetListSaleConfig(int accountid, int paramid);

        void InsertOrUpdate(List<ListSaleConfig> saveconfiglist);
    }
}
