/*
 * Data-access contract for SalePlan records that matches the purchase-plan contract member for
 * member. Here GetAll takes GetSaleInput, while GetAllPlanState takes GetSalePlanInput.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using NorsaLin.Entities.Admin;

namespace BriveLin.IDAL
{
    public interface ISalePlanDAL
    {
        void Create(SalePlan order);

        void Update(SalePlan order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        void Audit(long Id, bool auditState);

        SalePlan Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        SalePlan GetPlanRemain(long Id);

        List<SalePlan> GetAll(GetSaleInput input);

        List<SalePlanStateDto> GetAllPlanState(GetSalePlanInput input);

        /// <summary>
        /// EndPlan and RestorePlan both take lists of Ids, so either can be applied to many plans
        /// in one call.
        /// </summary>
        void EndPlan(List<long> orderList);

        void RestorePlan(List<long> orderList);

        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);
    }
}
