/*
 * Ledger base data and period closing. This covers voucher types, end-of-period vouchers, closing
 * records (End), transfer definitions and their details, and asset types, states and change
 * methods. It also covers subject types and levels, brief types and briefs, cash flows and
 * business subjects. Periods are passed as int. Lookups by parent for asset data take a nullable
 * long, so a null parent can be passed. Only signatures are declared; ordering and validation
 * belong to the implementing class.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger.Dto;
using BriveLin.Entities.Finance.Ledger;
using Finance.Entities.Finance.Ledger;
using NorsaLin.Entities.Base.Dto;
using SubjectType = NorsaLin.Entities.Transition.SubjectType;
using SubjectLevel = NorsaLin.Entities.Transition.SubjectLevel;

namespace Finance.Interface.Finance
{
    public interface IFinanceBaseBLL
    {
        List<VoucherType> GetVoucherTypes();

        #region 期末凭证

        void AddEndPeriodVoucher(EndPeriodVoucher endPeriodVoucher);

        /// <summary>
        /// Takes a start period and an end period as ints, so one call can cover several periods.
        /// </summary>
        List<EndPeriodVoucher> GetEndPeriodVouchers(int PeriodStart, int PeriodEnd);

        #endregion

        #region 期末结账

        /// <summary>
        /// 是否允许结账
        /// </summary>
        /// <param name="input"></param>
        void EndAccount(GetEndInput input);

        /// <summary>
        /// 按期间获取结账数据
        /// </summary>
        /// <param name="Period"></param>
        /// <returns></returns>
        End GetEnd(int Period);

        /// <summary>
        /// 返回最新的Period记录
        /// </summary>
        /// <returns></returns>
        End GetFirstUnEnd();

        /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <returns></returns>
        List<End> GetAllEnds();

        /// <summary>
        /// Overload of the parameterless GetAllEnds. It takes the same GetEndInput type that
        /// EndAccount takes.
        /// </summary>
        List<End> GetAllEnds(GetEndInput input);

        #endregion

        #region 转账定义

        void CreateTransfer(Transfer transfer);

        void UpdateTransfer(Transfer transfer);

        /// <summary>
        /// Transfers are deleted by long Id, while brief types and briefs below use int Id.
        /// </summary>
        void DeleteTransfer(long Id);

        List<Transfer> GetAllTransfers();

        Transfer GetTransfer(long Id);

        /// <summary>
        /// Returns details for all transfers at once, not for a single transfer.
        /// </summary>
        List<TransferDetail> GetAllTransferDetails();

        /// <summary>
        /// Takes a list, so the subject information of many details is updated in one call.
        /// </summary>
        void UpdateTransferDetailSbjctInfo(List<TransferDetail> details);

        #endregion

        #region 资产相关

        /// <summary>
        /// 获取资产折旧方法
        /// </summary>
        List<BriveLin.Entities.Finance.Assets.DepreciateMethod> GetDepreciateMethod();

        /// <summary>
        /// Asset types, states and changes each get three lookups: one by long Id, a full list, and
        /// a list by parent that accepts a null ParentId.
        /// </summary>
        BriveLin.Entities.Finance.Assets.AssetType GetAssetType(long Id);

        /// <summary>
        /// 返回所有资产类型
        /// </summary>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetType> GetAllAssetTypes();

        /// <summary>
        /// 返回指定父亲下的所有资产类型
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetType> GetAssetTypeByParentId(Nullable<long> ParentId);

        BriveLin.Entities.Finance.Assets.AssetState GetAssetState(long Id);

        /// <summary>
        /// 返回所有资产状态
        /// </summary>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetState> GetAllAssetStates();

        /// <summary>
        /// 返回同父的资产状态
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetState> GetAssetStateByParent(Nullable<long> ParentId);

        /// <summary>
        /// 获取资产变动方式
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        BriveLin.Entities.Finance.Assets.AssetChange GetAssetChange(long Id);

        /// <summary>
        /// 返回所有资产变动方式
        /// </summary>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetChange> GetAllAssetChanges();

        /// <summary>
        /// 按父亲获取变动方式
        /// </summary>
        /// <param name="ParentId"></param>
        /// <returns></returns>
        List<BriveLin.Entities.Finance.Assets.AssetChange> GetAssetChangeByParentId(Nullable<long> ParentId);

        /// <summary>
        /// 返回科目类型
        /// </summary>
        /// <returns></returns>
        List<SubjectType> GetSubjectTypes();

        #endregion

        /// <summary>
        /// 增加科目级次
        /// </summary>
        /// <param name="subjectLevel"></param>
        void CreateSubjectLevel(SubjectLevel subjectLevel);

        /// <summary>
        /// List form of CreateSubjectLevel, for adding many levels in one call.
        /// </summary>
        void BatchCreateSubjectLevel(List<SubjectLevel> subjectLevels);

        /// <summary>
        /// 修改级次
        /// </summary>
        /// <param name="levelInfo"></param>
        void UpdateSubjectLevel(SubjectLevel levelInfo);

        /// <summary>
        /// 返回科目级次允许长度
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        List<SubjectLevel> GetSubjectLength(Nullable<Int32> level);

        /// <summary>
        /// 获取所有级次
        /// </summary>
        /// <returns></returns>
        List<SubjectLevel> GetAllLevels();

        /// <summary>
        /// Subject levels are keyed by int, unlike transfers and asset data, which use long.
        /// </summary>
        SubjectLevel GetSubjectLevel(int Id);

        /// <summary>
        /// Identifies the level by levelId and passes the new length as an int.
        /// </summary>
        void AdjustSubjectLength(int levelId, int length);

        void CreateBriefType(BriefType bType);

        void UpdateBriefType(BriefType bType);

        void DeleteBriefType(int Id);

        /// <summary>
        /// The parent Id here is a plain int, not nullable like the asset lookups, so no null
        /// parent can be passed.
        /// </summary>
        List<BriefType> GetBriefTypeByParentId(int Id);

        BriefType GetBriefType(int Id);

        void CreateBrief(Brief brief);

        void UpdateBrief(Brief brief);

        void DeleteBrief(int Id);

        /// <summary>
        /// Filters briefs by a string key value. GetBriefByParentId, below, filters by parent
        /// instead.
        /// </summary>
        List<Brief> GetBriefFilter(string keyValue);

        List<Brief> GetBriefByParentId(int parentId);

        List<CashFlow> GetCashFlows();

        #region 往来科目

        /// <summary>
        /// The type is written with its full name because BizSubject is both the last namespace
        /// segment and the type name.
        /// </summary>
        void CreateBizSubject(List<BriveLin.Entities.Finance.BizSubject.BizSubject> subjectList);

        List<BriveLin.Entities.Finance.BizSubject.BizSubject> GetBizSubjects();

        #endregion


        #region 用来在tree view上显示的。
        /// <summary>
        /// Maps a list of TaskList entries to a list of strings. The surrounding region ties it to
        /// a tree view display.
        /// </summary>
        List<string> GetUnEndTask(List<TaskList> taskList); 
        #endregion

    }
}
