/*
 * Declares the ManufacturePlan document contract. Besides the standard lifecycle and period
 * navigation, it offers EndPlan and RestorePlan over batches of plans, a state listing that uses
 * the same input type as GetAll, unfinished materials and products for one plan Id, and unclear
 * orders that can be filtered by vendor.
 */
using BriveLin.Entities.Scm.Manufactures;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Manufactures
{
    public interface IManufacturePlanBLL
    {
        void Create(ManufacturePlan order);
        void Update(ManufacturePlan order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        void EndPlan(List<Int64> orderList);
        void RestorePlan(List<Int64> orderList);
        ManufacturePlan Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<ManufacturePlan> GetAll(Entities.Scm.Manufactures.Dto.GetManufacturePlanInput input);
        List<Entities.Scm.Manufactures.Dto.ManufacturePlanStateDto> GetAllPlanState(Entities.Scm.Manufactures.Dto.GetManufacturePlanInput input);
        List<Entities.Scm.Manufactures.Dto.UnEndProduct> GetUnEndMaterials(long Id);
        List<Entities.Scm.Manufactures.Dto.UnEndProduct> GetUnEndProducts(long Id);

        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        /// <summary>
        /// VendorId is nullable, so a call may leave the vendor filter unset. The result type comes
        /// from the settlement DTOs.
        /// </summary>
        List<Entities.Scm.Settles.Dto.UnClearOrder> GetUnClearOrders(long? VendorId);
    }
}
