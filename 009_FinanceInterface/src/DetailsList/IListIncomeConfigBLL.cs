using System.Collections.Generic;
using BriveLin.Entities.DetailsList.IncomeInvoice;
using NotesManagement.Entities.Invoice.IncomeInvs;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Per-book income invoice settings, read as a whole list or by parameter id.
    /// </summary>
    public interface IListIncomeConfigBLL
    {
        /// <summary>
        /// 获取列表明细账 设置
        /// </summary>
        /// <returns></returns>
        List<ListIncomeConfig> GetListIncomeConfigs(int accountid);
        /// <summary>
        /// 获取列表明细账 
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="paramid"></param>
        /// <returns></returns>
        ListIncomeConfig GetListIncomeConfig(int accountid, int paramid);
        /// <summary>
        /// 新增列表明细账
        /// </summary>
        /// <param name="configs"></param>
        void AddListIncomeConfig(List<ListIncomeConfig> configs);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="configs"></param>
        void UpdateListIncomeConfig(List<ListIncomeConfig> configs);
       
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        List<ListIncomeConfig> GetConfig(int accountid, string param = null);

        /// <summary>
        /// 更新新增 
        /// </summary>
        /// <param name="saveconfiglist"></param>
        void InsertOrUpdate(List<ListIncomeConfig> saveconfiglist);

    }
}
