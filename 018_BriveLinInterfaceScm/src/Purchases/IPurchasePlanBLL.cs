/*
 * Declares the business-layer contract for purchase plans, with the same single-record and list
 * operations as purchase orders plus calls that end or restore plans and read what remains of a
 * plan.
 */
using BriveLin.Entities.Scm.Purchases;
using BriveLin.Entities.Scm.Purchases.Dto;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Purchases
{
    public interface IPurchasePlanBLL
    {
        void Create(PurchasePlan order);
        void Update(PurchasePlan order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        PurchasePlan Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        PurchasePlan GetPlanRemain(long Id);

        List<PurchasePlan> GetAll(GetPurchaseInput input);
        List<PurchasePlanStateDto> GetAllPlanState(GetPurchasePlanInput input);
        /// <summary>
        /// EndPlan and RestorePlan take a list of ids, so one call can cover many plans.
        /// </summary>
        void EndPlan(List<long> orderList);
        void RestorePlan(List<long> orderList);

        /// <summary>
        /// Unlike the purchase order lookups, these take only a period and no OrderState, and they
        /// return long?, so callers must handle null.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
