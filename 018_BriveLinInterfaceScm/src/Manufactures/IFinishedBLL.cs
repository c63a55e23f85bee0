/*
 * Declares the Finished document lifecycle and its reports. It covers create, update, delete,
 * batch restore, audit, fetch, mark printed, deleted list, filtered listing, period navigation,
 * and paged report queries.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Manufactures;
using BriveLin.Entities.Scm.Manufactures.Dto;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Manufactures
{
    public interface IFinishedBLL
    {
        void Create(Finished order);
        void Update(Finished order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Finished Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Finished> GetAll(GetFinishedInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion

        #region 报表
        /// <summary>
        /// The overloads split on input type, GetSummaryInput versus GetDetailInput. Both return
        /// pages, unlike the same-named analysis overloads, which return lists.
        /// </summary>
        PageResult<FinishedDto> GetAllFinisheds(GetSummaryInput input);
        PageResult<FinishedDto> GetAllFinisheds(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetFinishedItemBriefs(GetDetailInput input);
        #endregion
    }
}
