/*
 * Declares the business-layer contract for payments: single-record writes and audit, list queries,
 * number lookups within a period and an analysis query.
 */
using BriveLin.Entities.Scm.Settles;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Settles
{
    public interface IPayBLL
    {
        void Create(Pay order);
        void Update(Pay order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool AuditState);
        Pay Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Pay> GetAll(GetPayInput input);
        /// <summary>
        /// The detail query takes GetPayInput but returns a list of Receive objects, not Pay.
        /// </summary>
        List<Receive> GetAllPayDetails(GetPayInput input);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);

        /// <summary>
        /// The return type PayAnalysisDto is the same one IReceiveBLL.GetReceiveAnalysis returns.
        /// </summary>
        List<PayAnalysisDto> GetPayAnalysis(GetAnalysisInput input);
    }
}
