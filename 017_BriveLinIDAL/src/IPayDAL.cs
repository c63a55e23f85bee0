/*
 * Declares the storage contract for pay orders: the usual order members, a filtered listing, a
 * detail listing and a pay analysis query.
 */
using BriveLin.Entities.Scm.Settles;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IPayDAL
    {
        void Create(Pay order);
        void Update(Pay order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        /// <summary>
        /// The audit flag here is named AuditState, with a capital letter unlike the other
        /// interfaces, but callers passing it by position are unaffected.
        /// </summary>
        void Audit(long Id, bool AuditState);
        Pay Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Pay> GetAll(GetPayInput input);
        /// <summary>
        /// Details come back as Receive entities, not Pay entities, even though the filter is
        /// GetPayInput.
        /// </summary>
        List<Receive> GetAllPayDetails(GetPayInput input);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        List<PayAnalysisDto> GetPayAnalysis(GetAnalysisInput input);
    }
}
