/*
 * Declares the storage contract for manufacture plans: the usual order members, plan ending and
 * restoring by id list, state listing, reads of unfinished materials and products per plan, and
 * unclear orders per optional vendor.
 */
using BriveLin.Entities.Scm.Manufactures;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Manufactures.Dto;
using NorsaLin.Entities.Admin;
using BriveLin.Entities.Scm.Settles.Dto;
namespace BriveLin.IDAL
{
    public interface IManufacturePlanDAL
    {
        void Create(ManufacturePlan order);
        void Update(ManufacturePlan order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        /// <summary>
        /// EndPlan and RestorePlan take lists of ids, unlike Audit, which takes a single id and a
        /// state flag.
        /// </summary>
        void EndPlan(List<long> orderList);
        void RestorePlan(List<long> orderList);
        ManufacturePlan Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<ManufacturePlan> GetAll(GetManufacturePlanInput input);
        List<ManufacturePlanStateDto> GetAllPlanState(GetManufacturePlanInput input);
        /// <summary>
        /// Both unfinished reads take the plan id and return UnEndProduct rows, one for materials
        /// and one for products.
        /// </summary>
        List<UnEndProduct> GetUnEndMaterials(long Id);
        List<UnEndProduct> GetUnEndProducts(long Id);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        List<UnClearOrder> GetUnClearOrders(long? VendorId);
    }
}
