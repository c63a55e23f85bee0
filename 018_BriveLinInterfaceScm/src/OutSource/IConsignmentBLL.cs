/*
 * Declares three related document contracts in one interface: Consignment orders, ConsignmentShip
 * deliveries and ConsignmentBack returns. Each set has the same lifecycle calls (create, update,
 * delete, batch restore, audit, fetch, mark printed, deleted list and filtered listing) plus its
 * own period navigation, told apart by the Ship and Back name infixes. The order set adds plan
 * listing, EndPlan and RestorePlan over Id batches, and an analysis query. All three sets list
 * through GetConsignmentInput.
 */
using BriveLin.Entities.Scm.OutSource;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.OutSource
{
    public interface IConsignmentBLL
    {
        #region 委托加工
        void Create(Consignment order);
        void Update(Consignment order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Consignment Get(Int64 Id);
        /// <summary>
        /// GetAllPlans and GetConsignmentAnalysis both take GetPlanInput but return different DTO
        /// shapes.
        /// </summary>
        List<Entities.Scm.OutSource.Dto.ConsignmentDto> GetAllPlans(Entities.Scm.OutSource.Dto.GetPlanInput input);
        void EndPlan(List<Int64> orderList);
        void RestorePlan(List<Int64> orderList);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Consignment> GetAll(Entities.Scm.OutSource.Dto.GetConsignmentInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        List<Entities.Scm.OutSource.Dto.OutSourceDto> GetConsignmentAnalysis(Entities.Scm.OutSource.Dto.GetPlanInput input);
        #endregion

        #region 委托发货
        /// <summary>
        /// The Ship calls match the order calls one for one, with only the entity type and the name
        /// infix changed.
        /// </summary>
        void CreateShip(ConsignmentShip order);
        void UpdateShip(ConsignmentShip order);
        void DeleteShip(Int64 Id);
        void RestoreShip(List<Int64> IdList);
        void AuditShip(Int64 Id, Boolean auditState);
        ConsignmentShip GetShip(Int64 Id);
        void PrintedShip(Int64 Id);
        List<Delete> GetDeletedShip(DateTime Start, DateTime End);
        List<ConsignmentShip> GetAllShip(Entities.Scm.OutSource.Dto.GetConsignmentInput input);
        #region 导航
        /// <summary>
        /// Ship navigation is separate from order navigation, so the two sequences are stepped
        /// independently within a period.
        /// </summary>
        Int64? GetShipFirst(Int32 Period);
        Int64? GetShipPrev(Int32 Period, Int64 No);
        Int64? GetShipNext(Int32 Period, Int64 No);
        Int64? GetShipEnd(Int32 Period);
        #endregion
        #endregion

        #region 委托退货
        /// <summary>
        /// The Back calls follow the same pattern for ConsignmentBack, again with their own
        /// navigation set.
        /// </summary>
        void CreateBack(ConsignmentBack order);
        void UpdateBack(ConsignmentBack order);
        void DeleteBack(Int64 Id);
        void RestoreBack(List<Int64> IdList);
        void AuditBack(Int64 Id, Boolean auditState);
        ConsignmentBack GetBack(Int64 Id);
        void PrintedBack(Int64 Id);
        List<Delete> GetDeletedBack(DateTime Start, DateTime End);
        List<ConsignmentBack> GetAllBack(Entities.Scm.OutSource.Dto.GetConsignmentInput input);
        #region 导航
        Int64? GetBackFirst(Int32 Period);
        Int64? GetBackPrev(Int32 Period, Int64 No);
        Int64? GetBackNext(Int32 Period, Int64 No);
        Int64? GetBackEnd(Int32 Period);
        #endregion
        #endregion
    }
}
