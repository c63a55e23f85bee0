/*
 * Declares the Material document contract with cost updating and paged reports. Its navigation
 * differs from the other document contracts here because each step also takes an OrderState.
 * First, previous, next and last are therefore scoped by both state and period.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Manufactures;
using BriveLin.Entities.Scm.Manufactures.Dto;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Manufactures
{
    public interface IMaterialBLL
    {
        void Create(Material order);
        void Update(Material order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        /// <summary>
        /// Takes two separate lists, one of document Ids and one of product Ids, and the signature
        /// states no pairing between them.
        /// </summary>
        void UpdateMaterialCost(List<Int64> IdList, List<Int64> ProductList);
        Material Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Material> GetAll(GetMaterialInput input);
        #region 导航
        Int64? GetFirst(OrderState state, Int32 Period);
        Int64? GetPrev(OrderState state, Int32 Period, Int64 No);
        Int64? GetNext(OrderState state, Int32 Period, Int64 No);
        Int64? GetEnd(OrderState state, Int32 Period);
        #endregion

        #region 报表
        PageResult<MaterialDto> GetAllMaterials(GetSummaryInput input);
        PageResult<MaterialDto> GetAllMaterials(GetDetailInput input);
        /// <summary>
        /// Returns paged item briefs from GetDetailInput, alongside the summary and detail
        /// overloads.
        /// </summary>
        PageResult<OrderItemBriefDto> GetMaterialItemBriefs(GetDetailInput input);
        #endregion
    }
}
