using System.Collections.Generic;
using BriveLin.Entities.DetailsList;

namespace Finance.Interface.DetailsList
{
    /// <summary>
    /// Per-book sales invoice settings; a null param means no filter.
    /// </summary>
    public interface IListSaleConfigBLL
    {
        /// <summary>
        /// 获取销售发票配置
        /// </summary>
        /// <returns></returns>
        List<ListSaleConfig> GetConfig(int accountid, string param = null);
        /// <summary>
        /// 获取销售发票配置 
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="paramid"></param>
        /// <returns></returns>
        ListSaleConfig GetListSaleConfig(int accountid, int paramid);
        /// <summary>
        /// 插入或修改销售发票配置
        /// </summary>
        /// <param name="saveconfiglist"></param>
        void InsertOrUpdate(List<ListSaleConfig> saveconfiglist);
    }
}
