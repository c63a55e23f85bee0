using NotesManagement.Entities;
using NotesManagement.Entities.Assets;
using NotesManagement.Entities.Assets.Dto;
using System;
using System.Collections.Generic;
using NorsaLin.Entities.Transition;
using AssetAuxiliary = BriveLin.Entities.Finance.Assets.AssetAuxiliary;
using AssetTransfer = BriveLin.Entities.Finance.Assets.AssetTransfer;
using AssetValue = BriveLin.Entities.Finance.Assets.AssetValue;
using DepreciateCondition = BriveLin.Entities.Finance.Assets.DepreciateCondition;
using DepreciateDetail = BriveLin.Entities.Finance.Assets.DepreciateDetail;
using DepreciateDetailDto = BriveLin.Entities.Finance.Assets.Dto.DepreciateDetailDto;
using GetAssetInput = BriveLin.Entities.Finance.Assets.Dto.GetAssetInput;
using Repair = BriveLin.Entities.Finance.Assets.Repair;

namespace NotesManagement.IDAL.Assets
{
    /// <summary>
    /// Storage contract for fixed assets and their repair, transfer, stop/start, value-change and
    /// depreciation records; implementations decide how each call reaches the store.
    /// </summary>
    public interface IAssetDAL
    {

        /// <summary>
        /// Sets the stopped flag on one asset; pass false to clear it, since the parameter defaults
        /// to stopping.
        /// </summary>
        void UpdateAssetStop(long id, bool isStop = true);

        /// <summary>
        /// Reports whether the asset has any change record after the given period;
        /// isContainNowPeriod widens the check to include that period itself.
        /// </summary>
        bool ExistChangeAfterPeriod(long assetId, int period, bool isContainNowPeriod);

        /// <summary>
        /// Same test for depreciation records; the given period is excluded unless
        /// isContainNowPeriod is true.
        /// </summary>
        bool ExistDepreciateAftePeriod(long assetId, int period, bool isContainNowPeriod = false);

        /// <summary>
        /// True when a disposal voucher already exists for the asset, so callers can refuse edits
        /// that would leave that voucher out of step.
        /// </summary>
        bool ExistCleanVoucher(long assetId);

        /// <summary>
        /// Deletes one depreciation record by its own id, not by asset id.
        /// </summary>
        void DeleteDepreciate(long id);

        /// <summary>
        /// 批量修改资产的状态
        /// </summary>
        /// <param name="assetIdList">资产主键列表</param>
        /// <param name="status">状态</param>
        /// <param name="period">处理期间</param>
        /// <param name="cleanType">清理方式</param>
        /// <param name="cleanReason">清理原因</param>
        void UpdateAssetStatus(List<long> assetIdList, int status, int? period, long? cleanType, string cleanReason = null);

        /// <summary>
        /// 创建资产折旧信息
        /// </summary>
        /// <param name="assetList">资产折旧信息</param>
        /// <returns></returns>
        long CreateDepreciateInfo(List<DepreciateDetail> assetList);

        /// <summary>
        /// 回写资产凭证Id
        /// </summary>
        /// <param name="voucherID">凭证Id</param>
        /// <param name="assetIdList">资产Id集合</param>
        /// <param name="voucherSource">凭证来源</param>
        void WriteBackVoucherID(long voucherID, List<long> assetIdList, VoucherSource voucherSource);

        /// <summary>
        /// 获取全部固定资产编号
        /// </summary>
        /// <returns></returns>
        List<string> GetAllAssetNoList();

        /// <summary>
        /// 获取报损的固定资产编号
        /// </summary>
        /// <returns></returns>
        int GetAssetBrokenNo();

        /// <summary>
        /// 批量创建资产
        /// </summary>
        /// <param name="assetList">资产集合</param>
        void BatchCreateAsset(List<Asset> assetList);

        /// <summary>
        /// 新增资产
        /// </summary>
        /// <param name="asset">资产实体</param>
        void CreateAsset(Asset asset);

        /// <summary>
        /// 更新资产
        /// </summary>
        /// <param name="asset">资产实体</param>
        void UpdateAsset(Asset asset);

        /// <summary>
        /// 更新固定资产科目
        /// </summary>
        /// <param name="assetSupple">资产科目实体</param>
        void UpdateAssetSubject(AssetSuppleSubjectDto assetSupple);

        /// <summary>
        /// 删除资产
        /// </summary>
        /// <param name="Id">资产Id</param>
        void DeleteAsset(long Id);

        /// <summary>
        /// 获取固定资产实体
        /// </summary>
        /// <param name="Id">主键Id</param>
        /// <returns></returns>
        Asset GetAsset(long Id);

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        int GetAssetsCount(GetAssetInput input);

        /// <summary>
        /// 加载资产列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        List<Asset> GetAllAssets(GetAssetInput input);

        /// <summary>
        /// 获取采购的固定资产
        /// </summary>
        /// <returns></returns>
        List<Asset> GetPurchaseAssetList(int Period);

        /// <summary>
        /// 获取待清理的固定资产
        /// </summary>
        /// <returns></returns>
        List<Asset> GetCleanAssetList(int Period);

        /// <summary>
        /// 计提折旧的固定资产
        /// </summary>
        /// <param name="Period">会计期间</param>
        /// <returns></returns>
        List<Asset> GetDepreciateAssetList(int Period);

        /// <summary>
        /// 获取折旧明细列表
        /// </summary>
        /// <param name="condition">折旧明细请求条件实体</param>
        /// <returns>折旧明细列表</returns>
        List<DepreciateDetailDto> GetDepreciateDetail(DepreciateCondition condition);
        /// <summary>
        /// 获取第一个固定资产主键
        /// </summary>
        /// <returns></returns>
        long? GetFirst();

        /// <summary>
        /// 获取上一个固定资产主键
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetPrev(string No);

        /// <summary>
        /// 获取下一个固定资产主键
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetNext(string No);

        /// <summary>
        /// 获取最后一个固定资产主键
        /// </summary>
        /// <returns></returns>
        long? GetEnd();

        #region 修理
        /// <summary>
        /// 获取辅助说明列表
        /// </summary>
        /// <param name="assetId">固定资产Id</param>
        /// <returns></returns>
        List<AssetAuxiliary> GetAuxiliaries(long assetId);

        /// <summary>
        /// 获取辅助说明最大行号
        /// </summary>
        /// <param name="assetId">固定资产Id</param>
        int GetAuxiliaryMaxLineNo(long assetId);

        /// <summary>
        /// 增加辅助说明
        /// </summary>
        /// <param name="auxiliary">辅助说明</param>
        void AddAuxiliaryMachine(AssetAuxiliary auxiliary);

        /// <summary>
        /// 删除辅助说明
        /// </summary>
        /// <param name="id">辅助说明Id</param>
        void DeleteAuxiliaryMachine(int id);

        /// <summary>
        /// 创建资产修理记录
        /// </summary>
        /// <param name="asset">资产修理记录</param>
        int CreateRepair(Repair asset);

        /// <summary>
        /// 删除资产修理记录
        /// </summary>
        /// <param name="Id">资产修理记录Id</param>
        void DeleteRepair(int Id);
        #endregion

        #region 调拨
        /// <summary>
        /// 创建资产调拨
        /// </summary>
        /// <param name="asset">资产调拨实体</param>
        int CreateTransfer(AssetTransfer asset);

        /// <summary>
        /// 删除资产调拨
        /// </summary>
        /// <param name="Id">资产调拨Id</param>
        void DeleteTransfer(int Id);
        #endregion

        #region 停启用
        /// <summary>
        /// 创建停启用记录
        /// </summary>
        /// <param name="asset">资产停启用记录</param>
        int CreateStopStart(AssetStopStart asset);

        /// <summary>
        /// 删除停启用记录
        /// </summary>
        /// <param name="Id">停启用记录Id</param>
        void DeleteStopStart(int Id);

        /// <summary>
        /// 获取比当前期间小的记录
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        AssetStopRecords GetStopPeriodLessThanNowPeriodRecord(long assetId, int period);

        /// <summary>
        /// 创建停启用信息
        /// </summary>
        /// <param name="record"></param>
        void CreateStopRecord(AssetStopRecords record);

        /// <summary>
        /// 更新停启用记录开始月份
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <param name="startPeriod">启用月份</param>
        void UpdateStopRecordStartPeriod(long id, int? startPeriod);

        /// <summary>
        /// 删除停启用信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteStopRecord(long id, bool permanentDelete = false);

        /// <summary>
        /// 清除之后的停启用信息
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="period"></param>
        void ClearAfterStopRecord(long assetId, int period, bool permanentDelete = false);

        /// <summary>
        /// 获取停启用的月份
        /// </summary>
        /// <param name="assetId"></param>
        /// <returns></returns>
        int GetStopMonths(long assetId);

        /// <summary>
        /// 检查当前期间是否在资产的停启用期间
        /// </summary>
        /// <param name="assetid"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        bool CheckIsInStopPeriod(long assetid, int period);
        #endregion

        #region 变动
        /// <summary>
        /// 创建资产变动
        /// </summary>
        /// <param name="asset">资产变动实体</param>
        int CreateValueChange(AssetValue asset);

        /// <summary>
        /// 删除资产变动
        /// </summary>
        /// <param name="Id">资产变动Id</param>
        void DeleteValueChange(int Id);
        #endregion

        #region 报表
        /// <summary>
        /// 获取资产报表
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="dStart"></param>
        /// <param name="dEnd"></param>
        /// <returns></returns>
        List<AssetReport> GetAssetReport(long Id, DateTime dStart, DateTime dEnd);
        #endregion
    }
}
