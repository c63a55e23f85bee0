using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Assets;
using BriveLin.Entities.Finance.Assets.Dto;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Fixed assets and their change records; assets use long ids while repair, transfer,
    /// stop/start and value change records use int ids.
    /// </summary>
    public interface IAssetDAL
    {
        #region 固定资产
        
        /// <summary>
        /// 创建资产
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        void CreateAsset(Asset asset);

        /// <summary>
        /// 更新资产
        /// </summary>
        /// <param name="asset"></param>
        /// <returns></returns>
        void UpdateAsset(Asset asset);

        /// <summary>
        /// 删除资产
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        void DeleteAsset(long Id);

        /// <summary>
        /// 查找资产
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Asset GetAsset(long Id);

        /// <summary>
        /// 获得所有的资产
        /// </summary>
        /// <param name="input">过滤条件</param>
        /// <returns></returns>
        List<Asset> GetAllAssets(GetAssetInput input);

        /// <summary>
        /// 根据资产编码取得资产ID
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetAssetIdByNo(string No);
        
        /// <summary>
        /// 获得需要计提折旧的资产信息
        /// </summary>
        /// <returns></returns>
        List<NeedDepreciateDto> GetNeedDepreciateInfo();

        /// <summary>
        /// 获得某月新增资产
        /// </summary>
        /// <param name="Period"></param>
        /// <returns></returns>
        List<Asset> GetNewAssets(int Period);

        /// <summary>
        /// 新增资产生成会计凭证
        /// </summary>
        /// <param name="assetList"></param>
        /// <param name="typeId"></param>
        void CreatePurchaseVoucher(List<long> assetList, int typeId);

        /// <summary>
        /// 获得预计折旧情况
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        List<DepreciateDetailDto> GetDepreciateDetail(DepreciateCondition condition);

        /// <summary>
        /// 折旧资产
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="typeId"></param>
        /// <param name="mergeBySubject"></param>
        void Depreciate(List<DepreciateDetail> asset, int typeId, bool mergeBySubject);

        /// <summary>
        /// 判断是否当前会计期间已折旧
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool IsDepreciated(int period);

        /// <summary>
        /// 根据编码/名称等参数获得资产ID
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        long? GetAssetId(GetAssetInput input);

        /// <summary>
        /// 获得第一个资产
        /// </summary>
        /// <returns></returns>
        long? GetFirst();

        /// <summary>
        /// 获得上一个资产
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetPrev(string No);

        /// <summary>
        /// 获得下一个资产
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        long? GetNext(string No);

        /// <summary>
        /// 获得最后一个资产
        /// </summary>
        /// <returns></returns>
        long? GetEnd();

        #endregion

        #region 维修
        /// <summary>
        /// Returns the new repair record id, which DeleteRepair then takes.
        /// </summary>
        int CreateRepair(Repair asset);

        /// <summary>
        /// Id is the value CreateRepair returned.
        /// </summary>
        void DeleteRepair(int Id);
        #endregion

        #region 转让
        /// <summary>
        /// Returns the new transfer record id, which DeleteTransfer then takes.
        /// </summary>
        int CreateTransfer(AssetTransfer asset);

        /// <summary>
        /// Id is the value CreateTransfer returned.
        /// </summary>
        void DeleteTransfer(int Id);
        #endregion

        #region 停用
        /// <summary>
        /// Returns the new stop/start record id, which DeleteStopStart then takes.
        /// </summary>
        int CreateStopStart(AssetStopStart asset);

        /// <summary>
        /// Id is the value CreateStopStart returned.
        /// </summary>
        void DeleteStopStart(int Id);
        #endregion

        #region 估值
        /// <summary>
        /// Returns the new value change record id, which DeleteValueChange then takes.
        /// </summary>
        int CreateValueChange(AssetValue asset);

        /// <summary>
        /// Id is the value CreateValueChange returned.
        /// </summary>
        void DeleteValueChange(int Id);
        #endregion

        /// <summary>
        /// 获得资产报表
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="dStart"></param>
        /// <param name="dEnd"></param>
        /// <returns></returns>
        List<AssetReport> GetAssetReport(long Id, DateTime dStart, DateTime dEnd);
    }
}
