/*
 * Reads and writes per-account income configuration entries, by account, by account and parameter
 * id, or by parameter name.
 */
using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;
using NotesManagement.Entities.Invoice.IncomeInvs;

namespace Finance.IDAL.DetailsList
{
    public interface IListIncomeConfigDAL
    {
        List<ListIncomeConfig> GetListIncomeConfigs(int accountid);

        ListIncomeConfig GetListIncomeConfig(int accountid, int paramid);

        void AddListIncomeConfig(List<ListIncomeConfig> configs);
        void UpdateListIncomeConfig(List<ListIncomeConfig> configs);

        /// <summary>
        /// param defaults to null, so callers may omit it; it is a string here, while
        /// GetListIncomeConfig takes an int paramid.
        /// </summary>
        List<ListIncomeConfig> GetConfig(int accountid,string param=null);
        void InsertOrUpdate(List<ListIncomeConfig> saveconfiglist);
    }
}
