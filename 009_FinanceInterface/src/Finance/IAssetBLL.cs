using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Assets;
using BriveLin.Entities.Finance.Assets.Dto;

namespace Finance.Interface.Finance
{
    /// <summary>
    /// Fixed assets: records, vouchers, depreciation, browsing in order, and change events.
    /// </summary>
    public interface IAssetBLL
    {
        /// <summary>
        /// 新建一个资产
        /// </summary>
        /// <param name="asset"></param>
        void CreateAsset(Asset asset);

        /// <summary>
        /// 更新一个资产
        /// </summary>
        /// <param name="asset"></param>
        void UpdateAsset(Asset asset);

        /// <summary>
        /// 删除一个资产
        /// </summary>
        /// <param name="Id"></param>
        void DeleteAsset(long Id);

        /// <summary>
        /// 获取一个资产
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Asset GetAsset(long Id);

        /// <summary>
        /// 获取所有资产
        /// </summary>
        /// <returns></returns>
        List<Asset> GetAllAssets(GetAssetInput input);

        /// <summary>
        /// 获取新增资产
        /// </summary>
        /// <param name="Period"></param>
        /// <returns></returns>
        List<Asset> GetNewAssets(int Period);

        /// <summary>
        /// 新增资产生成凭证
        /// </summary>
        /// <param name="assetList"></param>
        void CreatePurchaseVoucher(List<long> assetList, int typeId);

        /// <summary>
        /// 根据资产编号获取资产Id
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetAssetIdByNo(string No);

        /// <summary>
        /// 获取需要折旧的信息，返回 AssetNo,UseDepreciate,YearMonth
        /// </summary>
        /// <returns></returns>
        List<NeedDepreciateDto> GetNeedDepreciateInfo();

        /// <summary>
        /// 查询折旧明细报表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        List<DepreciateDetailDto> GetDepreciateDetail(DepreciateCondition condition);

        /// <summary>
        /// 计提折旧生成凭证
        /// </summary>
        /// <param name="asset"></param>
        void Depreciate(List<DepreciateDetail> asset, int typeId, bool mergeBySubject);

        /// <summary>
        /// 是否本期已经折旧
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool IsDepreciated(int period);

        /// <summary>
        /// 查询列表中有相同编号的资产
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        long? GetAssetId(GetAssetInput input);

        /// <summary>
        /// 获取首个资产
        /// </summary>
        /// <returns></returns>
        long? GetFirst();

        /// <summary>
        /// 获取上个资产
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetPrev(string No);

        /// <summary>
        /// 获取下个资产
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetNext(string No);

        /// <summary>
        /// 获取尾个资产
        /// </summary>
        /// <returns></returns>
        long? GetEnd();

        /// <summary>
        /// 新增清理事项
        /// </summary>
        /// <param name="asset"></param>
        int CreateRepair(Repair asset);

        /// <summary>
        /// 删除清理事项
        /// </summary>
        /// <param name="Id"></param>
        void DeleteRepair(int Id);

        /// <summary>
        /// 新增转移事项
        /// </summary>
        /// <param name="asset"></param>
        int CreateTransfer(AssetTransfer asset);

        /// <summary>
        /// 删除转移事项
        /// </summary>
        /// <param name="Id"></param>
        void DeleteTransfer(int Id);

        /// <summary>
        /// 新增停启事项
        /// </summary>
        /// <param name="asset"></param>
        int CreateStopStart(AssetStopStart asset);

        /// <summary>
        /// 删除停启事项
        /// </summary>
        /// <param name="Id"></param>
        void DeleteStopStart(int Id);

        /// <summary>
        /// 新增价值变更事项
        /// </summary>
        /// <param name="asset"></param>
        int CreateValueChange(AssetValue asset);

        /// <summary>
        /// 删除价值变更事项
        /// </summary>
        /// <param name="Id"></param>
        void DeleteValueChange(int Id);

        /// <summary>
        /// 查询资产明细账
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="dStart"></param>
        /// <param name="dEnd"></param>
        /// <returns></returns>
        List<AssetReport> GetAssetReport(long Id, DateTime dStart, DateTime dEnd);
    }
}
