/*
 * Declares income configuration access per accountid: list, single lookup by paramid, batch add,
 * batch update and a combined insert-or-update.
 */
using System.Collections.Generic;

using NotesManagement.Entities.Invoice.IncomeInvs;

namespace NotesManagement.Interface.Invoice.IncomeInvs
{
    public interface IListIncomeConfigBLL
    {
        List<ListIncomeConfig> GetListIncomeConfigs(int accountid);
        ListIncomeConfig GetListIncomeConfig(int accountid, int paramid);
        void AddListIncomeConfig(List<ListIncomeConfig> configs);
        void UpdateListIncomeConfig(List<ListIncomeConfig> configs);
        /// <summary>
        /// param is optional and defaults to null.
        /// </summary>
        List<ListIncomeConfig> GetConfig(int accountid, string param = null);
        void InsertOrUpdate(List<ListIncomeConfig> saveconfiglist);
    }
}
