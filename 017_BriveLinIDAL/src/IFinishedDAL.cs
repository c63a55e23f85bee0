/*
 * Declares the storage contract for finished orders. It covers the same create, update, delete,
 * restore, audit, print, deleted and navigation members as other orders, plus paged summary,
 * detail and item brief queries.
 */
using BriveLin.Entities.Scm.Manufactures;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Manufactures.Dto;
using BriveLin.Entities.Scm.Analysis;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;
namespace BriveLin.IDAL
{
    public interface IFinishedDAL
    {
        void Create(Finished order);
        void Update(Finished order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Finished Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Finished> GetAll(GetFinishedInput input);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        /// <summary>
        /// These overloads return PageResult of FinishedDto, while the methods of the same name in
        /// IAnalysisDAL return a plain List; the overload is chosen by summary or detail input
        /// type.
        /// </summary>
        PageResult<FinishedDto> GetAllFinisheds(GetSummaryInput input);
        PageResult<FinishedDto> GetAllFinisheds(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetFinishedItemBriefs(GetDetailInput input);
    }
}
