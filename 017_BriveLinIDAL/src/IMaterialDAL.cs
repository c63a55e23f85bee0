/*
 * Declares the storage contract for material orders. Besides the usual order members, it has a
 * cost update over id lists and paged summary, detail and item brief queries. Navigation takes an
 * OrderState as well as a period.
 */
using BriveLin.Entities.Scm.Manufactures;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Manufactures.Dto;
using BriveLin.Entities.Scm.Analysis;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.EntityBase;
namespace BriveLin.IDAL
{
    public interface IMaterialDAL
    {
        void Create(Material order);
        void Update(Material order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        /// <summary>
        /// Takes two separate id lists: one of order ids and one of product ids.
        /// </summary>
        void UpdateMaterialCost(List<long> IdList, List<long> ProductList);
        Material Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Material> GetAll(GetMaterialInput input);
        /// <summary>
        /// Navigation here is also filtered by OrderState, so the same period can yield a different
        /// first, previous, next or last id for each state.
        /// </summary>
        long? GetFirst(OrderState state, int Period);
        long? GetPrev(OrderState state, int Period, long No);
        long? GetNext(OrderState state, int Period, long No);
        long? GetEnd(OrderState state, int Period);
        PageResult<MaterialDto> GetAllMaterials(GetSummaryInput input);
        PageResult<MaterialDto> GetAllMaterials(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetMaterialItemBriefs(GetDetailInput input);
    }
}
