/*
 * Declares the Entrust workflow across three document kinds: Entrust tasks, EntrustIn receipts and
 * EntrustShip deliveries. Each kind has the same lifecycle and its own period navigation, told
 * apart by the In and Ship name infixes, and all three list through GetEntrustInput. The task set
 * adds plan listing, batch EndPlan and RestorePlan, and an analysis query.
 */
using BriveLin.Entities.Scm.OutSource;
using BriveLin.Entities.Scm.OutSource.Dto;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.OutSource
{
    public interface IEntrustBLL
    {
        #region 委外任务
        void Create(Entrust order);
        void Update(Entrust order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Entrust Get(Int64 Id);
        /// <summary>
        /// Plan listing takes GetEntrustPlanInput rather than GetEntrustInput, so plan views filter
        /// differently from document listings.
        /// </summary>
        List<EntrustDto> GetAllPlans(GetEntrustPlanInput input);
        void EndPlan(List<Int64> orderList);
        void RestorePlan(List<Int64> orderList);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Entrust> GetAll(GetEntrustInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        #endregion
        /// <summary>
        /// Sits outside the task region but reads through the same plan input. Its OutSourceDto
        /// result type is also returned by the consignment analysis query.
        /// </summary>
        List<OutSourceDto> GetEntrustAnalysis(GetEntrustPlanInput input);

        #region 委外接收
        /// <summary>
        /// The In calls match the task lifecycle for EntrustIn, with separate navigation.
        /// </summary>
        void CreateIn(EntrustIn order);
        void UpdateIn(EntrustIn order);
        void DeleteIn(Int64 Id);
        void RestoreIn(List<Int64> IdList);
        void AuditIn(Int64 Id, Boolean auditState);
        EntrustIn GetIn(Int64 Id);
        void PrintedIn(Int64 Id);
        List<Delete> GetDeletedIn(DateTime Start, DateTime End);
        List<EntrustIn> GetAllIn(GetEntrustInput input);
        #region 导航
        Int64? GetInFirst(Int32 Period);
        Int64? GetInPrev(Int32 Period, Int64 No);
        Int64? GetInNext(Int32 Period, Int64 No);
        Int64? GetInEnd(Int32 Period);
        #endregion
        #endregion

        #region 委外交付
        /// <summary>
        /// The Ship calls repeat the pattern for EntrustShip deliveries.
        /// </summary>
        void CreateShip(EntrustShip order);
        void UpdateShip(EntrustShip order);
        void DeleteShip(Int64 Id);
        void RestoreShip(List<Int64> IdList);
        void AuditShip(Int64 Id, Boolean auditState);
        EntrustShip GetShip(Int64 Id);
        void PrintedShip(Int64 Id);
        List<Delete> GetDeletedShip(DateTime Start, DateTime End);
        List<EntrustShip> GetAllShip(GetEntrustInput input);
        #region 导航
        Int64? GetShipFirst(Int32 Period);
        Int64? GetShipPrev(Int32 Period, Int64 No);
        Int64? GetShipNext(Int32 Period, Int64 No);
        Int64? GetShipEnd(Int32 Period);
        #endregion
        #endregion

    }
}
