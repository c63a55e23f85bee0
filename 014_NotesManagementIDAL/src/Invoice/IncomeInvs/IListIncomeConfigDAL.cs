using NotesManagement.Entities.Invoice.IncomeInvs;
using System.Collections.Generic;

namespace NotesManagement.IDAL.Invoice.IncomeInvs
{
    /// <summary>
    /// ListIncomeConfig 接口
    /// </summary>
    public interface IListIncomeConfigDAL
    {
        /// <summary>
        /// 获取 ListIncomeConfig
        /// </summary>
        /// <param name="accountid"></param>
        /// <returns></returns>
        List<ListIncomeConfig> GetListIncomeConfigs(int accountid);
        /// <summary>
        /// 根据 账套id 和 参数id 获取 ListIncomeConfig
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="paramid"></param>
        /// <returns></returns>
        ListIncomeConfig GetListIncomeConfig(int accountid, int paramid);
        /// <summary>
        /// 批量添加 ListIncomeConfig
        /// </summary>
        /// <param name="configs"></param>
        void AddListIncomeConfig(List<ListIncomeConfig> configs);
        /// <summary>
        /// 批量 更新 ListIncomeConfig
        /// </summary>
        /// <param name="configs"></param>
        void UpdateListIncomeConfig(List<ListIncomeConfig> configs);

        /// <summary>
        /// 获取收入发票配置数据
        /// </summary>
        /// <param name="accountid">账套id</param>
        /// <param name="param">参数key</param>
        /// <returns>返回清单</returns>
        List<ListIncomeConfig> GetConfig(int accountid, string param = null);
        /// <summary>
        /// 更新（传入的）账套收入发票配置
        /// 已存在的配置：更新
        /// 不存在的配置：添加
        /// 已存在但传入参数不包含的配置：移除
        /// </summary>
        /// <param name="saveconfiglist">收入发票配置数据</param>
        void InsertOrUpdate(List<ListIncomeConfig> saveconfiglist);
    }
}
