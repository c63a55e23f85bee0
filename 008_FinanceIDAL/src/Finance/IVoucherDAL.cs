/*
 * Declares the data-access contract for ledger vouchers. It covers creating, updating, deleting
 * and restoring single vouchers and batches, and numbering them within a period and voucher type.
 * It also covers drafts, voucher templates, cash-flow links on voucher details and subject balance
 * queries. The interface holds no state, and most members key their work by an integer period and,
 * where given, a voucher type id. Several input types come in through using aliases to the
 * NorsaLin.Entities.Transition namespaces, so those names resolve there and not in the ledger
 * namespaces.
 */
using Finance.Entities.Finance.Ledger.Dto;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.Ledger.Dto;
using NorsaLin.Entities.Admin;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;
using EntryInput = NorsaLin.Entities.Transition.Dto.EntryInput;
using GetSubjectRemainInput = NorsaLin.Entities.Transition.Dto.GetSubjectRemainInput;
using GetTransferInput = NorsaLin.Entities.Transition.Dto.GetTransferInput;
using GetVoucherInput = NorsaLin.Entities.Transition.Dto.GetVoucherInput;
using HandVoucher = NorsaLin.Entities.Transition.Dto.HandVoucher;

namespace Finance.IDAL.Finance
{
    public interface IVoucherDAL
    {
        //GetMaxVoucherNo 获取会计期间最大凭证号
        int GetMaxVoucherNo(int period);

        List<int> GetBreakVoucherNoList(int period);
        void Create(Voucher voucher, bool NewNo);

        void Update(Voucher voucher);

        void TransferVoucher(GetTransferInput input);

        /// <summary>
        /// Takes a single id plus the autoAdjust flag, while CompleteDelete and Restore below work
        /// on lists of ids.
        /// </summary>
        void Delete(long Id, bool autoAdjust);

        void CompleteDelete(List<long> IdList);

        /// <summary>
        /// Takes and returns voucher ids of the same long type, so its result can be passed
        /// straight to CompleteDelete or Restore.
        /// </summary>
        List<long> CheckVoucherUsedDeletedSubjectIsExist(List<long> IdList);

        void Restore(List<long> IdList);

        void AbortVoucher(long Id, bool bAbort);

        /// <summary>
        /// TypeId is nullable, so a batch call may leave the voucher type unset; BatchAuditVoucher
        /// has the same shape with an added state flag.
        /// </summary>
        void BatchDeleteVoucher(int Period, int? TypeId, List<long> voucherList);
        void BatchCreateVoucher(List<Voucher> voucherList);
        void AddVoucherNo(int TypeId, int Period, int No);

        /// <summary>
        /// These adjust calls take only a period, unlike AdjustVoucher and AdjustSingleVoucher,
        /// which take input objects.
        /// </summary>
        void AdjustByDate(int Period);
        void AdjustByInDate(int Period);
        void AdjustRemoveNull(int Period);

        void AdjustVoucher(HandVoucher input);

        void AdjustSingleVoucher(AdjustSingleInput input);

        void AuditVoucher(long Id, bool isAudited);
        void updateVoucherDetailSubject(long oldSubjectId, long newSubjectId);

        void UpdateVoucherPrinted(long Id);

        void BatchAuditVoucher(int Period, int? TypeId, List<long> voucherList, bool state);

        void UpdateCashFlow(List<long> IdList, int CashFlowId);

        bool ExistsNotEntry(int Period);
        bool ExistsDiffNo(int Period);

        void Entry(EntryInput input);

        /// <summary>
        /// Unlike GetMaxVoucherNo, this takes the voucher type id as well as the period.
        /// </summary>
        int GetNewVoucherNo(int period, int voucherTypeId);

        int GetAccessoryNum(FindCondition condition);

        Voucher GetVoucher(long Id);
        void PermanentlyDeleteAllVoucher();
        bool CheckVoucherIsExist(int condition);
        Voucher GetVoucherByNo(GetVoucherInput input);

        List<VoucherStatistics> GetVoucherStatistics(int? typeId, int period);

        List<Voucher> GetVoucherList(GetVoucherInput input);

        List<Delete> GetDeleted(DateTime Start, DateTime End);

        List<Voucher> GetVouchers(GetVoucherInput input);

        List<Voucher> GetVouchers(List<long> IdList);

        List<Voucher> GetUnBalanceVouchers(int period);

        List<Voucher> GetVoucherByBrief(int Period, string brief);

        List<Voucher> GetVoucherSummary(int Period);

        List<Voucher> QuickSearchVoucher(FindCondition condition);
        SubjectRemain GetSubjectRemain(GetSubjectRemainInput input);
        /// <summary>
        /// excludeVoucherId defaults to null, so callers may leave it out.
        /// </summary>
        List<SubjectRemain> GetSubjectRemainList(List<long> subjectIdList, int period, long? excludeVoucherId = null);

        /// <summary>
        /// These lookups return a nullable id, so callers must handle a null result.
        /// </summary>
        long? GetFirstVoucherId(int period, int TypeId);

        long? GetPrevVoucherId(int period, int TypeId, int No);

        long? GetNextVoucherId(int period, int TypeId, int No);

        long? GetEndVoucherId(int period, int TypeId);

        long? GetVoucherIdByNo(GetVoucherInput input);

        void CreateDraft(Draft order);

        void UpdateDraft(Draft order);

        void DeleteDraft(long Id);

        Draft GetDraft(long Id);

        List<Draft> GetDrafts(GetVoucherInput input);

        /// <summary>
        /// Takes a voucher source, type and period with two separate id lists and a toSingle flag.
        /// </summary>
        void CreateBizVoucher(VoucherSource source, int typeId, int Period, List<long> orderIdList, List<long> otherIdList, bool toSingle);

        bool NeedUpdateCost(List<long> saleList);

        List<CashFlowVoucherDetail> GetCashFlowVoucherDetailList(int period, string keyword);
        List<CashFlowVoucherDetail> GetCashFlowCrossVoucherDetailList(CashFlowInputCondition inputCondition);
        List<CashFlowVoucherDetail> GetCashFlowVoucherDetailList(List<long> detailIdList);
        /// <summary>
        /// Detail ids are passed as strings here, while the overload of
        /// GetCashFlowVoucherDetailList takes long ids; cashFlowId and cashflowmatchtype are both
        /// nullable, and cashflowmatchtype defaults to null.
        /// </summary>
        void UpdateCashFlowIdToVoucherDetail(int? cashFlowId, List<string> ids, int? cashflowmatchtype=null);
        List<SubjectStatistics> GetNeedAbroad(int Period);

        void CreateVoucherTemplate(TplVoucher voucher);

        void UpdateVoucherTemplate(TplVoucher voucher);

        void DeleteTemplateVoucher(long Id);

        TplVoucher GetTemplateVoucher(long Id);

        List<TplVoucher> GetTplVoucherList();

        /// <summary>
        /// Lets callers check a template name before calling CreateVoucherTemplate.
        /// </summary>
        bool CheckTplVoucherNameExists(string name);

        void UpdateTranfer(long id, bool istransfer);
        void DeleteInitBalanceDetails(string code);
    }
}
