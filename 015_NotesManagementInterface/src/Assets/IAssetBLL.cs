using System;
using System.Collections.Generic;
using NotesManagement.Entities.Assets;
using NotesManagement.Entities.Assets.Dto;
using AssetAuxiliary = BriveLin.Entities.Finance.Assets.AssetAuxiliary;
using AssetTransfer = BriveLin.Entities.Finance.Assets.AssetTransfer;
using AssetValue = BriveLin.Entities.Finance.Assets.AssetValue;
using DepreciateCondition = BriveLin.Entities.Finance.Assets.DepreciateCondition;
using DepreciateDetail = BriveLin.Entities.Finance.Assets.DepreciateDetail;
using DepreciateDetailDto = BriveLin.Entities.Finance.Assets.Dto.DepreciateDetailDto;
using GetAssetInput = BriveLin.Entities.Finance.Assets.Dto.GetAssetInput;
using Repair = BriveLin.Entities.Finance.Assets.Repair;

namespace NotesManagement.Interface.Assets
{
    /// <summary>
    /// Contract for fixed-asset business logic: asset records, depreciation, status changes,
    /// navigation and the repair, transfer, stop/start and value-change records kept against each
    /// asset. Period arguments are integers, and isContainNowPeriod widens "after the period" to
    /// include the period itself.
    /// </summary>
    public interface IAssetBLL
    {
        /// <summary>
        /// 设置资产停用
        /// </summary>
        /// <param name="id">资产Id</param>
        /// <param name="isStop">停用启用，true-停用；false-启用</param>
        void UpdateAssetStop(long id, bool isStop = true);

        /// <summary>
        /// 是否存在指定期间后的资产变动
        /// </summary>
        /// <param name="assetId">资产Id</param>
        /// <param name="period">指定期间</param>
        /// <param name="isContainNowPeriod">是否包含指定期间</param>
        bool ExistChangeAfterPeriod(long assetId, int period, bool isContainNowPeriod = false);

        /// <summary>
        /// 是否存在指定期间后的折旧计算
        /// </summary>
        /// <param name="assetId">资产Id</param>
        /// <param name="period">指定期间</param>
        /// <param name="isContainNowPeriod">是否包含指定期间</param>
        bool ExistDepreciateAftePeriod(long assetId, int period, bool isContainNowPeriod = false);

        /// <summary>
        /// 是否存在资产清理凭证
        /// </summary>
        /// <param name="assetId">资产Id</param>
        bool ExistCleanVoucher(long assetId);

        /// <summary>
        /// 删除折旧
        /// </summary>
        /// <param name="id">资产Id</param>
        void DeleteDepreciate(long id);

        /// <summary>
        /// 更新资产状态
        /// </summary>
        /// <param name="assetIdList">资产Id列表</param>
        /// <param name="status">状态</param>
        /// <param name="period">期间</param>
        /// <param name="cleanType">清理类型</param>
        /// <param name="cleanReason">原因</param>
        void UpdateAssetStatus(List<long> assetIdList, int status, int? period, long? cleanType, string cleanReason = null);

        /// <summary>
        /// 新建折旧数据
        /// </summary>
        /// <param name="assetList">生成凭证的折旧明细</param>
        /// <returns>折旧表id</returns>
        long CreateDepreciateInfo(List<DepreciateDetail> assetList);

        /// <summary>
        /// 回写凭证Id
        /// </summary>
        /// <param name="voucherID">凭证Id</param>
        /// <param name="assetIdList">资产Id列表</param>
        /// <param name="voucherSource">凭证来源</param>
        void WriteBackVoucherID(long voucherID, List<long> assetIdList, NorsaLin.Entities.Transition.VoucherSource voucherSource);

        /// <summary>
        /// 获取当前数据库中所有的编号
        /// </summary>
        /// <returns></returns>
        List<string> GetAllAssetNoList();

        /// <summary>
        /// 自动生成的破损资产自增起始编号
        /// </summary>
        /// <returns></returns>
        int GetAssetBrokenNo();

        /// <summary>
        /// 批量生成资产
        /// </summary>
        /// <param name="assetList">资产列表</param>
        void BatchCreateAsset(List<Asset> assetList);

        /// <summary>
        /// 创建资产
        /// </summary>
        /// <param name="asset">资产实体</param>
        void CreateAsset(Asset asset);

        /// <summary>
        /// 更新资产
        /// </summary>
        /// <param name="asset">资产实体</param>
        void UpdateAsset(Asset asset);

        /// <summary>
        /// 资产科目
        /// </summary>
        /// <param name="assetSupple">资产科目实体</param>
        void UpdateAssetSubject(AssetSuppleSubjectDto assetSupple);

        /// <summary>
        /// 删除资产
        /// </summary>
        /// <param name="Id">资产Id</param>
        void DeleteAsset(long Id);

        /// <summary>
        /// 获取资产实体
        /// </summary>
        /// <param name="Id">资产Id</param>
        /// <returns>资产实体</returns>
        Asset GetAsset(long Id);

        /// <summary>
        /// 获取资产数量
        /// </summary>
        /// <param name="input">查询实体</param>
        /// <returns></returns>
        int GetAssetsCount(GetAssetInput input);

        /// <summary>
        /// 获取资产列表
        /// </summary>
        /// <param name="input">查询实体</param>
        /// <returns>资产列表</returns>
        List<Asset> GetAllAssets(GetAssetInput input);

        /// <summary>
        /// 获取资产列表
        /// </summary>
        /// <param name="Period">期间</param>
        /// <returns>资产列表</returns>
        List<Asset> GetPurchaseAssetList(int Period);

        /// <summary>
        /// 获取资产列表
        /// </summary>
        /// <param name="Period">期间</param>
        /// <returns>资产列表</returns>
        List<Asset> GetCleanAssetList(int Period);

        /// <summary>
        /// 期间内需计提的资产
        /// </summary>
        /// <param name="Period">期间</param>
        /// <returns>资产列表</returns>
        List<Asset> GetDepreciateAssetList(int Period);

        /// <summary>
        /// 指定期间内折旧明细信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        List<DepreciateDetailDto> GetDepreciateDetail(DepreciateCondition condition);

        /// <summary>
        /// 获取首条
        /// </summary>
        /// <returns>Id</returns>
        long? GetFirst();

        /// <summary>
        /// 获取上一条
        /// </summary>
        /// <param name="No">当前资产编号</param>
        /// <returns>Id</returns>
        long? GetPrev(string No);

        /// <summary>
        /// 获取下一条
        /// </summary>
        /// <param name="No">当前资产编号</param>
        /// <returns>Id</returns>
        long? GetNext(string No);

        /// <summary>
        /// 获取尾条
        /// </summary>
        /// <returns>Id</returns>
        long? GetEnd();

        /// <summary>
        /// Auxiliary machines hang off an asset by assetId; GetAuxiliaryMaxLineNo returns the
        /// highest line number so a new auxiliary row can be numbered after it.
        /// </summary>
        List<AssetAuxiliary> GetAuxiliaries(long assetId);
        int GetAuxiliaryMaxLineNo(long assetId);
        /// <summary>
        /// Auxiliaries are removed by their own int id, not by assetId, so deleting one never
        /// touches the asset's other lines.
        /// </summary>
        void AddAuxiliaryMachine(AssetAuxiliary auxiliary);
        void DeleteAuxiliaryMachine(int id);

        /// <summary>
        /// Repair, transfer, stop/start and value-change records are created with an int id
        /// returned to the caller, while assets themselves use long ids.
        /// </summary>
        int CreateRepair(Repair asset);
        void DeleteRepair(int Id);

        int CreateTransfer(AssetTransfer asset);
        void DeleteTransfer(int Id);

        int CreateStopStart(AssetStopStart asset);
        void DeleteStopStart(int Id);

        /// <summary>
        /// Looks up the stop record for an asset whose stop period is earlier than the given
        /// period, so the caller can decide whether the asset is still stopped.
        /// </summary>
        AssetStopRecords GetStopPeriodLessThanNowPeriodRecord(long assetId,int period);

        /// <summary>
        /// Stop records are kept separately from the stop/start change rows;
        /// UpdateStopRecordStartPeriod takes a nullable start period, so null means no restart
        /// period is set.
        /// </summary>
        void CreateStopRecord(AssetStopRecords record);

        void UpdateStopRecordStartPeriod(long id, int? startPeriod);

        /// <summary>
        /// permanentDelete defaults to false, so by default a delete leaves the row in place rather
        /// than removing it outright.
        /// </summary>
        void DeleteStopRecord(long id, bool permanentDelete = false);
        /// <summary>
        /// Clears the asset's stop records from the given period onward; it follows the same
        /// permanentDelete rule as DeleteStopRecord.
        /// </summary>
        void ClearAfterStopRecord(long assetId, int period,bool permanentDelete = false);

        /// <summary>
        /// Number of months the asset has been stopped, as an int.
        /// </summary>
        int GetStopMonths(long assetId);

        /// <summary>
        /// True when the period falls inside one of the asset's stop ranges.
        /// </summary>
        bool CheckIsInStopPeriod(long assetid, int period);

        /// <summary>
        /// Value changes are created and deleted by their own int id.
        /// </summary>
        int CreateValueChange(AssetValue asset);
        void DeleteValueChange(int Id);

        /// <summary>
        /// Report rows for one asset over a date range; dStart and dEnd are dates, not integer
        /// periods.
        /// </summary>
        List<AssetReport> GetAssetReport(long Id, DateTime dStart, DateTime dEnd);
    }
}
