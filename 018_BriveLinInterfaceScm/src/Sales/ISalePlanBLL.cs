/*
 * Declares the business-layer contract for sales plans, mirroring the purchase plan contract with
 * SalePlan types and sale inputs.
 */
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Sales
{
    public interface ISalePlanBLL
    {
        void Create(SalePlan order);
        void Update(SalePlan order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        SalePlan Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        SalePlan GetPlanRemain(long Id);

        List<SalePlan> GetAll(GetSaleInput input);
        List<SalePlanStateDto> GetAllPlanState(GetSalePlanInput input);
        /// <summary>
        /// EndPlan and RestorePlan work on a list of ids, so one call can change several plans at
        /// once.
        /// </summary>
        void EndPlan(List<long> orderList);
        void RestorePlan(List<long> orderList);
        /// <summary>
        /// These lookups take a period but no OrderState and return long?, so callers must allow
        /// for null.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
