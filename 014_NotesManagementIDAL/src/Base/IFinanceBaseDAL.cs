using NotesManagement.Entities.Assets;
using System.Collections.Generic;
using NorsaLin.Entities.Transition;
using AssetChange = BriveLin.Entities.Finance.Assets.AssetChange;
using AssetType = BriveLin.Entities.Finance.Assets.AssetType;
using DepreciateMethod = BriveLin.Entities.Finance.Assets.DepreciateMethod;
namespace NotesManagement.IDAL.Base
{
    /// <summary>
    /// Read-only lookups for the finance base data the asset screens rely on: voucher types,
    /// subject levels, depreciation methods, and the asset type, state and change-reason trees.
    /// </summary>
    public interface IFinanceBaseDAL
    {

        #region 凭证类别

        /// <summary>
        /// 获取凭证类别
        /// </summary>
        /// <returns></returns>
        List<VoucherType> GetVoucherTypes();

        #endregion

        #region 科目级次

        /// <summary>
        /// 获取科目长度列表
        /// </summary>
        /// <param name="level">科目级次</param>
        /// <returns>返回科目长度列表</returns>
        List<SubjectLevel> GetSubjectLength(int? level);

        /// <summary>
        /// 获取全部科目级次
        /// </summary>
        /// <returns>科目级次</returns>
        List<SubjectLevel> GetAllLevels();

        #endregion

        #region 折旧方法

        /// <summary>
        /// 获取折旧方法
        /// </summary>
        /// <returns></returns>
        List<DepreciateMethod> GetDepreciateMethod();

        #endregion

        #region 资产类别

        /// <summary>
        /// 获取资产类别
        /// </summary>
        /// <param name="Id">主键Id</param>
        /// <returns></returns>
        AssetType GetAssetType(long Id);

        /// <summary>
        /// 获取全部资产类别
        /// </summary>
        /// <returns></returns>
        List<AssetType> GetAllAssetTypes();

        /// <summary>
        /// 根据父级Id获取资产类型
        /// </summary>
        /// <param name="ParentId">父级Id</param>
        /// <returns></returns>
        List<AssetType> GetAssetTypeByParentId(long? ParentId);
        #endregion

        #region 资产状态

        /// <summary>
        /// 获取资产状态
        /// </summary>
        /// <param name="Id">主键Id</param>
        /// <returns></returns>
        AssetState GetAssetState(long Id);

        /// <summary>
        /// 获取全部资产状态
        /// </summary>
        /// <returns></returns>
        List<AssetState> GetAllAssetStates();

        /// <summary>
        /// 根据资产状态父级Id获取资产状态
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        List<AssetState> GetAssetStateByParent(long? ParentId);
        #endregion

        #region 变动原因

        /// <summary>
        /// 获取变动原因
        /// </summary>
        /// <param name="Id">主键Id</param>
        /// <returns></returns>
        AssetChange GetAssetChange(long Id);

        /// <summary>
        /// 获取全部变动原因
        /// </summary>
        /// <returns></returns>
        List<AssetChange> GetAllAssetChanges();

        /// <summary>
        /// 根据变动原因父级Id获取变动原因
        /// </summary>
        /// <param name="ParentId">父级Id</param>
        /// <returns></returns>
        List<AssetChange> GetAssetChangeByParentId(long? ParentId);
        #endregion
    }
}
