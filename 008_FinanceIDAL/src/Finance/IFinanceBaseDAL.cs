using System.Collections.Generic;
using BriveLin.Entities.Finance.Assets;
using BriveLin.Entities.Finance.BizSubject;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;
using NorsaLin.Entities.Base.Dto;
using Finance.Entities.Finance.Ledger;
using SubjectType = NorsaLin.Entities.Transition.SubjectType;
using SubjectLevel = NorsaLin.Entities.Transition.SubjectLevel;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Bookkeeping base data: voucher types, periods and closing, transfer plans, asset lookup
    /// tables, subject levels, summaries, cash flow types and linked subjects.
    /// </summary>
    public interface IFinanceBaseDAL
    {
        #region 会计基础
        
        /// <summary>
        /// 获得凭证类型
        /// </summary>
        /// <returns></returns>
        List<VoucherType> GetVoucherTypes();

        /// <summary>
        /// Records a voucher that was produced by period-end processing.
        /// </summary>
        void AddEndPeriodVoucher(EndPeriodVoucher endPeriodVoucher);

        /// <summary>
        /// Both bounds are period numbers in the same form as the period argument used elsewhere.
        /// </summary>
        List<EndPeriodVoucher> GetEndPeriodVouchers(int PeriodStart, int PeriodEnd);

        /// <summary>
        /// 对会计期间上期末并且下一期初
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        void EndAccount(GetEndInput input);
        
        /// <summary>
        /// 获得一个会计期间
        /// </summary>
        /// <param name="Period"></param>
        /// <returns></returns>
        End GetEnd(int Period);

        /// <summary>
        /// 获得第一个未结账的期间
        /// </summary>
        /// <returns></returns>
        End GetFirstUnEnd();

        /// <summary>
        /// 获得所有期间
        /// </summary>
        /// <returns></returns>
        List<End> GetAllEnds();

        /// <summary>
        /// 获得所有期间
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<End> GetAllEnds(GetEndInput input);
        #endregion

        #region 转账

        /// <summary>
        /// 创建转账方案
        /// </summary>
        /// <param name="transfer"></param>
        void CreateTransfer(Transfer transfer);

        /// <summary>
        /// 更新转账方案
        /// </summary>
        /// <param name="transfer"></param>
        void UpdateTransfer(Transfer transfer);

        /// <summary>
        /// 删除转账方案
        /// </summary>
        /// <param name="Id"></param>
        void DeleteTransfer(long Id);

        /// <summary>
        /// 获得所有转账方案
        /// </summary>
        /// <returns></returns>
        List<Transfer> GetAllTransfers();

        /// <summary>
        /// 获得转账方案
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Transfer GetTransfer(long Id);
        #endregion

        #region 转账明细

        /// <summary>
        ///  获得所有转账明细
        /// </summary>
        /// <returns></returns>
        List<TransferDetail> GetAllTransferDetails();

        /// <summary>
        /// 更新转账明细科目信息
        /// </summary>
        /// <param name="details"></param>
        void UpdateTransferDetailSbjctInfo(List<TransferDetail> details);
        #endregion

        #region 固定资产折旧方法

        /// <summary>
        /// 获得固定资产折旧方法
        /// </summary>
        /// <returns></returns>
        List<DepreciateMethod> GetDepreciateMethod();
        #endregion

        #region 固定资产类别

        /// <summary>
        /// 获得固定资产类别
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        AssetType GetAssetType(long Id);

        /// <summary>
        /// 获得所有固定资产类别
        /// </summary>
        /// <returns></returns>
        List<AssetType> GetAllAssetTypes();

        /// <summary>
        /// A null ParentId selects the top-level asset types.
        /// </summary>
        List<AssetType> GetAssetTypeByParentId(long? ParentId);
        #endregion

        #region 固定资产状态

        /// <summary>
        /// 获得固定资产状态
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        AssetState GetAssetState(long Id);

        /// <summary>
        /// 获得所有固定资产状态
        /// </summary>
        /// <returns></returns>
        List<AssetState> GetAllAssetStates();

        /// <summary>
        /// A null ParentId selects the top-level asset states.
        /// </summary>
        List<AssetState> GetAssetStateByParent(long? ParentId);
        #endregion

        #region 固定资产变更原因

        /// <summary>
        /// 获得固定资产变更原因
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        AssetChange GetAssetChange(long Id);

        /// <summary>
        /// 获得所有固定资产变更原因
        /// </summary>
        /// <returns></returns>
        List<AssetChange> GetAllAssetChanges();

        /// <summary>
        /// A null ParentId selects the top-level change reasons.
        /// </summary>
        List<AssetChange> GetAssetChangeByParentId(long? ParentId);
        #endregion

        #region 科目类别
        /// <summary>
        /// 获得科目类别
        /// </summary>
        /// <returns></returns>
        List<SubjectType> GetSubjectTypes(); 
        #endregion

        #region 科目层级
        /// <summary>
        /// 创建科目层级
        /// </summary>
        /// <param name="subjectLevel"></param>
        void CreateSubjectLevel(SubjectLevel subjectLevel);

        /// <summary>
        /// 更新科目层级
        /// </summary>
        /// <param name="levelInfo"></param>
        void UpdateSubjectLevel(SubjectLevel levelInfo);

        /// <summary>
        /// 批量创建科目层级
        /// </summary>
        /// <param name="subjectLevels"></param>
        void BatchCreateSubjectLevel(List<SubjectLevel> subjectLevels);

        /// <summary>
        /// 获得科目层级
        /// </summary>
        /// <returns></returns>
        List<SubjectLevel> GetSubjectLength(int? level);

        /// <summary>
        /// 获得所有科目层级
        /// </summary>
        /// <returns></returns>
        List<SubjectLevel> GetAllLevels();

        /// <summary>
        /// 根据ID获得科目层级
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        SubjectLevel GetSubjectLevel(int Id);

        /// <summary>
        /// 重新剪裁科目层级
        /// </summary>
        /// <param name="levelId"></param>
        /// <param name="length"></param>
        void AdjustSubjectLength(int levelId, int length);

        #endregion

        #region 常用摘要
        /// <summary>
        /// 创建摘要分类
        /// </summary>
        /// <param name="bType"></param>
        void CreateBriefType(BriefType bType);

        /// <summary>
        /// 更新摘要分类
        /// </summary>
        /// <param name="bType"></param>
        void UpdateBriefType(BriefType bType);

        /// <summary>
        /// 删除摘要分类
        /// </summary>
        /// <param name="Id"></param>
        void DeleteBriefType(int Id);

        /// <summary>
        /// 获得摘要分类
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        List<BriefType> GetBriefTypeByParentId(int Id);

        /// <summary>
        /// 获得摘要分类
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        BriefType GetBriefType(int Id);

        /// <summary>
        /// 创建摘要
        /// </summary>
        /// <param name="brief"></param>
        void CreateBrief(Brief brief);

        /// <summary>
        /// 更新摘要
        /// </summary>
        /// <param name="brief"></param>
        void UpdateBrief(Brief brief);

        /// <summary>
        /// 删除摘要
        /// </summary>
        /// <param name="Id"></param>
        void DeleteBrief(int Id);

        /// <summary>
        /// 根据关键字获得摘要
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        List<Brief> GetBriefFilter(string keyValue);

        /// <summary>
        /// Returns the summaries under one summary type.
        /// </summary>
        List<Brief> GetBriefByParentId(int parentId);
        #endregion

        #region 现金流量分类
        /// <summary>
        /// Returns every cash flow category.
        /// </summary>
        List<CashFlow> GetCashFlows();
        #endregion

        #region 科目联动

        /// <summary>
        /// Saves the whole list of linked subjects in one call.
        /// </summary>
        void CreateBizSubject(List<BizSubject> subjectList);

        /// <summary>
        /// Returns every linked subject entry.
        /// </summary>
        List<BizSubject> GetBizSubjects();
        #endregion

        #region 业务检查
        /// <summary>
        /// Takes the tasks to check and returns messages for those not yet done; an empty list
        /// means nothing blocks.
        /// </summary>
        List<string> GetUnEndTask(List<TaskList> taskList);
        #endregion
    }
}
