/*
 * Voucher contract for the ledger. It covers numbering within a period and voucher type, and
 * creation, update, deletion and restore. It also covers audit, entry, batch work, moving between
 * vouchers by number, queries and subject balances. Further areas are drafts, vouchers built from
 * business documents, cash-flow tagging and templates. Vouchers are addressed by long Id, while
 * numbering is scoped by an int period and an int type id plus a number. Several methods take
 * optional flags whose defaults apply when the caller leaves them out.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;
using NorsaLin.Entities.Admin;
using Finance.Entities.Finance.Ledger.Dto;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;
using EntryInput = NorsaLin.Entities.Transition.Dto.EntryInput;
using GetSubjectRemainInput = NorsaLin.Entities.Transition.Dto.GetSubjectRemainInput;
using GetTransferInput = NorsaLin.Entities.Transition.Dto.GetTransferInput;
using GetVoucherInput = NorsaLin.Entities.Transition.Dto.GetVoucherInput;
using HandVoucher = NorsaLin.Entities.Transition.Dto.HandVoucher;

namespace Finance.Interface.Finance
{
    public interface IVoucherBLL
    {
        #region 增删改相关操作

        int GetMaxVoucherNo(int period);

        List<Int32> GetBreakVoucherNoList(int period);

        /// <summary>
        /// 增加凭证
        /// </summary>
        /// <param name="voucher"></param>
        void Create(Voucher voucher, bool NewNo = true, bool mustBalance = true);

        /// <summary>
        /// The lowercase name is as declared, and C# calls must match its case exactly.
        /// </summary>
        void updateVoucherDetailSubject(long oldSubjectId, long newSubjectId);

        /// <summary>
        /// 修改凭证
        /// </summary>
        /// <param name="voucher"></param>
        void Update(Voucher voucher, bool mustBalance = true);

        void TransferVoucher(GetTransferInput input);

        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="voucher"></param>
        void Delete(Voucher voucher, bool autoAdjust=true);

        /// <summary>
        /// Takes ids, whereas Delete takes a whole Voucher plus an autoAdjust flag that defaults to
        /// true.
        /// </summary>
        void CompleteDelete(List<long> IdList);

        List<long> CheckVoucherUsedDeletedSubjectIsExist(List<long> IdList);

        void Restore(List<long> IdList);

        /// <summary>
        /// One method covers both directions: bAbort selects which one.
        /// </summary>
        void AbortVoucher(long Id, bool bAbort);

        /// <summary>
        /// Arguments go in the order TypeId, Period, No. GetNewVoucherNo, below, takes period first
        /// and type second.
        /// </summary>
        void AddVoucherNo(int TypeId, int Period, int No);

        /// <summary>
        /// 批量处理
        /// </summary>
        /// <param name="voucherList"></param>
        void BatchDeleteVoucher(int Period, Nullable<Int32> TypeId, List<long> voucherList);

        /// <summary>
        /// Creates many vouchers from one list. Unlike Create, it exposes no NewNo or mustBalance
        /// flags.
        /// </summary>
        void BatchCreateVoucher(List<Voucher> voucherList);

        /// <summary>
        /// 处理状态
        /// </summary>
        /// <param name="Period"></param>
        void AdjustByDate(int Period);

        void AdjustByInDate(int Period);

        /// <summary>
        /// 处理中间断号
        /// </summary>
        /// <param name="Period"></param>
        void AdjustRemoveNull(int Period);

        /// <summary>
        /// 凭证状态调整
        /// </summary>
        /// <param name="input"></param>
        void AdjustVoucher(HandVoucher input);

        /// <summary>
        /// Takes an AdjustSingleInput, while AdjustVoucher takes a HandVoucher.
        /// </summary>
        void AdjustSingleVoucher(AdjustSingleInput input);

        /// <summary>
        /// isAudited sets the audit state either way for one voucher. BatchAuditVoucher does the
        /// same for a list, using its state flag.
        /// </summary>
        void AuditVoucher(long Id, bool isAudited);

        //更新打印次数
        void UpdateVoucherPrinted(long Id);

        /// <summary>
        /// Takes a period and a nullable type id next to the id list, like BatchDeleteVoucher.
        /// </summary>
        void BatchAuditVoucher(int Period, Nullable<Int32> TypeId, List<long> voucherList, bool state);

        /// <summary>
        /// 批量更新凭证明细现金流量主表ID 
        /// </summary>
        /// <param name="IdList"></param>
        /// <param name="CashFlowId"></param>
        void UpdateCashFlow(List<long> IdList, int CashFlowId);

        /// <summary>
        /// A yes-or-no check scoped to one period, paired with ExistsDiffNo below.
        /// </summary>
        bool ExistsNotEntry(int Period);

        bool ExistsDiffNo(int Period);

        void Entry(EntryInput input);

        /// <summary>
        /// Argument order is period then voucherTypeId, the reverse of AddVoucherNo.
        /// </summary>
        int GetNewVoucherNo(int period, int voucherTypeId);

        /// <summary>
        /// Takes the same FindCondition type as QuickSearchVoucher and returns an int.
        /// </summary>
        int GetAccessoryNum(FindCondition condition);

        #endregion

        Voucher GetVoucher(long Id);

        /// <summary>
        /// Has no parameters, so nothing passed in narrows which vouchers are affected.
        /// </summary>
        void PermanentlyDeleteAllVoucher();

        #region 查询相关操作

        /// <summary>
        /// 凭证是否存在
        /// Condition1：获取已审核的凭证
        /// Condition2：获取未审核的凭证
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        bool CheckVoucherIsExist(int condition);

        /// <summary>
        /// Returns one voucher. GetVouchers and GetVoucherList take the same GetVoucherInput but
        /// return lists.
        /// </summary>
        Voucher GetVoucherByNo(GetVoucherInput input);

        List<Voucher> GetVouchers(GetVoucherInput input);

        /// <summary>
        /// Overload of GetVouchers that selects by explicit ids instead of by a GetVoucherInput.
        /// </summary>
        List<Voucher> GetVouchers(List<long> IdList);

        /// <summary>
        /// typeId is nullable, while period must be given.
        /// </summary>
        List<VoucherStatistics> GetVoucherStatistics(Nullable<Int32> typeId, int period);

        List<Voucher> GetVoucherList(GetVoucherInput input);

        List<Voucher> GetUnBalanceVouchers(int period);

        /// <summary>
        /// 按摘要返回整期的凭证
        /// </summary>
        /// <param name="brief"></param>
        /// <returns></returns>
        List<Voucher> GetVoucherByBrief(int Period, string brief);

        /// <summary>
        /// 获取某科目全年发生数
        /// </summary>
        /// <param name="Period"></param>
        /// <returns></returns>
        List<Voucher> GetVoucherSummary(int Period);

        /// <summary>
        /// 快速搜索
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        List<Voucher> QuickSearchVoucher(FindCondition condition);

        /// <summary>
        /// 获取科目在该期间的余额以及该期间转出科目的借贷金额，余额该期间累计的
        /// 年初 = 上年底
        /// 期初 = 年初 + 上期止累计发生额
        /// 本期发生额
        /// 累计发生额
        /// 期末 = 上年底 + 本期累计发生额
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        SubjectRemain GetSubjectRemain(GetSubjectRemainInput input);

        /// <summary>
        /// Takes many subject ids for one period, where GetSubjectRemain takes a single input.
        /// excludeVoucherId defaults to null when it is left out.
        /// </summary>
        List<SubjectRemain> GetSubjectRemainList(List<long> subjectIdList, int period, long? excludeVoucherId = null);

        /// <summary>
        /// 获取已删除的凭证
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="End"></param>
        /// <returns></returns>
        List<Delete> GetDeleted(DateTime Start, DateTime End);

        #endregion

        #region 取前后ID操作

        /// <summary>
        /// The return type is long?, so a lookup can yield null instead of an id.
        /// </summary>
        long? GetVoucherIdByNo(GetVoucherInput input);

        /// <summary>
        /// 获取指定会计期下，所有凭证类型的首号
        /// </summary>
        /// <returns></returns>
        long? GetFirstVoucherId(int period, int TypeId);

        /// <summary>
        /// Previous and next lookups take the current No as well as the period and type.
        /// </summary>
        long? GetPrevVoucherId(int period, int TypeId, int No);

        long? GetNextVoucherId(int period, int TypeId, int No);

        long? GetEndVoucherId(int period, int TypeId);

        #endregion

        #region 草稿操作

        /// <summary>
        /// Drafts have their own create, update, delete and get by long Id, separate from vouchers.
        /// </summary>
        void CreateDraft(Draft order);

        void UpdateDraft(Draft order);

        void DeleteDraft(long Id);

        Draft GetDraft(long Id);

        /// <summary>
        /// 获取所有签核单
        /// </summary>
        /// <returns></returns>
        List<Draft> GetDrafts(GetVoucherInput input);


        #endregion

        /// <summary>
        /// 从业务单据生成相应的凭证
        /// </summary>
        void CreateBizVoucher(VoucherSource source, int typeId, int Period, List<long> orderIdList, List<long> otherIdList, bool toSingle);

        /// <summary>
        /// 这个凭证列表能否查到有销售生成的凭证
        /// </summary>
        /// <param name="saleList"></param>
        /// <returns></returns>
        bool NeedUpdateCost(List<long> saleList);

        /// <summary>
        /// Filters by period and keyword. The overload below selects by detail ids instead.
        /// </summary>
        List<CashFlowVoucherDetail> GetCashFlowVoucherDetailList(int period, string keyword);
        /// <summary>
        /// The global:: prefix is required because, inside namespace Finance.Interface.Finance, a
        /// bare Finance resolves to Finance.Interface.Finance rather than to the root Finance
        /// namespace.
        /// </summary>
        List<global::Finance.Entities.Finance.Ledger.Dto.CashFlowVoucherDetail> GetCashFlowCrossVoucherDetailList(global::Finance.Entities.Finance.Ledger.Dto.CashFlowInputCondition inputCondition);

        List<CashFlowVoucherDetail> GetCashFlowVoucherDetailList(List<long> detailIdList);

        /// <summary>
        /// Ids are passed as strings here. cashFlowId is nullable, and cashflowmatchtype is
        /// nullable and defaults to null.
        /// </summary>
        void UpdateCashFlowIdToVoucherDetail(Nullable<Int32> cashFlowId, List<string> ids, Nullable<Int32> cashflowmatchtype = null);


        #region 制度科目报告–需出国科目
        List<SubjectStatistics> GetNeedAbroad(int Period);
        #endregion

        #region 凭证模板

        /// <summary>
        /// Template vouchers (TplVoucher) have their own create, update, delete and get by long Id.
        /// </summary>
        void CreateVoucherTemplate(TplVoucher voucher);

        void UpdateVoucherTemplate(TplVoucher voucher);

        void DeleteTemplateVoucher(long Id);

        TplVoucher GetTemplateVoucher(long Id);

        List<TplVoucher> GetTplVoucherList();

        bool CheckTplVoucherNameExists(string name);

        //更新为已经转移过的状态
        void UpdateTranfer(long id, bool istransfer = true);
        #endregion



        /// <summary>
        /// Takes a string code rather than an id.
        /// </summary>
        void DeleteInitBalanceDetails(string code);
    }
}
