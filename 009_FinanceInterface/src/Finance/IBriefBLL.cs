using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;

namespace Finance.Interface.Finance
{
    /// <summary>
    /// 摘要接口
    /// </summary>
    public interface IBriefBLL
    {
        /// <summary>
        /// 创建摘要类型
        /// </summary>
        /// <param name="bType"></param>
        void CreateBriefType(BriefType bType);

        /// <summary>
        /// 修改摘要类型
        /// </summary>
        /// <param name="bType"></param>
        void UpdateBriefType(BriefType bType);

        /// <summary>
        /// 删除摘要类型
        /// </summary>
        /// <param name="Id"></param>
        void DeleteBriefType(int Id);

        /// <summary>
        /// 获取父类型下的全部类型
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        List<BriefType> GetBriefTypeByParentId(int Id);

        /// <summary>
        /// 获取类型
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        BriefType GetBriefType(int Id);

        /// <summary>
        /// 检查摘要是否已存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns>true：存在；false：不存在</returns>
        bool CheckBriefExist(string name);

        /// <summary>
        /// 创建摘要
        /// </summary>
        /// <param name="brief"></param>
        int CreateBrief(Brief brief);
        
        /// <summary>
        /// 修改摘要
        /// </summary>
        /// <param name="brief"></param>
        void UpdateBrief(Brief brief);

        /// <summary>
        /// 删除摘要
        /// </summary>
        /// <param name="Id"></param>
        void DeleteBrief(int Id);

        /// <summary>
        /// 查询摘要（支持code和value过滤）
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        List<Brief> GetBriefFilter(string keyValue);

        /// <summary>
        /// 根据父ID查询摘要
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<Brief> GetBriefByParentId(int parentId);
    }
}
