/*
 * Data-access contract for PurchasePlan records. It has single-record writes and reads by long Id,
 * batch Restore, EndPlan and RestorePlan over Id lists, a listing of deleted records between two
 * dates, and period lookups.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.Purchases;
using BriveLin.Entities.Scm.Purchases.Dto;
using NorsaLin.Entities.Admin;

namespace BriveLin.IDAL
{
    public interface IPurchasePlanDAL
    {
        void Create(PurchasePlan order);

        void Update(PurchasePlan order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        /// <summary>
        /// One method covers both audit states, chosen by the bool.
        /// </summary>
        void Audit(long Id, bool auditState);

        PurchasePlan Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        PurchasePlan GetPlanRemain(long Id);

        List<PurchasePlan> GetAll(GetPurchaseInput input);

        List<PurchasePlanStateDto> GetAllPlanState(GetPurchasePlanInput input);

        void EndPlan(List<long> orderList);

        void RestorePlan(List<long> orderList);

        /// <summary>
        /// Each lookup returns long?, so the caller must handle null.
        /// </summary>
        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);
    }
}
