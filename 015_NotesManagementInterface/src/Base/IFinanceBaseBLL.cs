using System.Collections.Generic;
using NorsaLin.Entities.Transition;
using NotesManagement.Entities.Assets;
using AssetChange = BriveLin.Entities.Finance.Assets.AssetChange;
using AssetType = BriveLin.Entities.Finance.Assets.AssetType;
using DepreciateMethod = BriveLin.Entities.Finance.Assets.DepreciateMethod;

namespace NotesManagement.Interface.Base
{
    /// <summary>
    /// 财务基础业务逻辑接口
    /// </summary>
    public interface IFinanceBaseBLL
    {
		#region 凭证类型

        /// <summary>
        /// 获取凭证类型列表
        /// </summary>
        /// <returns>凭证类型列表</returns>
        List<VoucherType> GetVoucherTypes();

		#endregion
 
        #region 会计科目级别
            
        /// <summary>
        /// 获取科目级次长度
        /// </summary>
        /// <param name="level">级次</param>
        /// <returns>科目级次长度</returns>
        List<SubjectLevel> GetSubjectLength(int? level);

        /// <summary>
        /// 获取科目级次列表
        /// </summary>
        /// <returns>科目级次列表</returns>
        List<SubjectLevel> GetAllLevels();

        #endregion

        #region 固定资产

        /// <summary>
        /// 获取当前账套账户的所有折旧方式
        /// </summary>
        /// <returns>折旧方式列表</returns>
        List<DepreciateMethod> GetDepreciateMethod();

        /// <summary>
        /// 单条资产类型
        /// </summary>
        /// <param name="Id">主键</param>
        /// <returns>资产类型</returns>
        AssetType GetAssetType(long Id);

        /// <summary>
        /// 资产类型
        /// </summary>
        /// <returns>资产类型</returns>
        List<AssetType> GetAllAssetTypes();

        /// <summary>
        /// 获取指定父级的资产类型
        /// </summary>
        /// <param name="ParentId">父级Id</param>
        /// <returns>资产类型</returns>
        List<AssetType> GetAssetTypeByParentId(long? ParentId);

        /// <summary>
        /// 资产状态
        /// </summary>
        /// <param name="Id">主键</param>
        /// <returns>资产状态</returns>
        AssetState GetAssetState(long Id);

        /// <summary>
        /// 资产状态
        /// </summary>
        /// <returns>资产状态</returns>
        List<AssetState> GetAllAssetStates();

        /// <summary>
        /// 获取指定父级的资产状态
        /// </summary>
        /// <param name="ParentId">父级Id</param>
        /// <returns>资产状态</returns>
        List<AssetState> GetAssetStateByParent(long? ParentId);

        /// <summary>
        /// 变动类型
        /// </summary>
        /// <param name="Id">主键</param>
        /// <returns>变动类型</returns>
        AssetChange GetAssetChange(long Id);

        /// <summary>
        /// 变动类型
        /// </summary>
        /// <returns>变动类型</returns>
        List<AssetChange> GetAllAssetChanges();

        /// <summary>
        /// 获取指定父级的变动类型
        /// </summary>
        /// <param name="ParentId">父级Id</param>
        /// <returns>变动类型</returns>
        List<AssetChange> GetAssetChangeByParentId(long? ParentId);  
        #endregion
    }
}
