/*
 * Declares the business-layer contract for receipts, built in the same shape as the payment
 * contract but with Receive types and GetReceiveInput filters.
 */
using BriveLin.Entities.Scm.Settles;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Settles
{
    public interface IReceiveBLL
    {
        void Create(Receive order);
        void Update(Receive order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool AuditState);
        Receive Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Receive> GetAll(GetReceiveInput input);
        List<Receive> GetAllReceiveDetails(GetReceiveInput input);
        /// <summary>
        /// Like the payment lookups, these four take a period but no state and return long?, so a
        /// null result must be handled.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);

        /// <summary>
        /// The return type PayAnalysisDto is shared with IPayBLL.GetPayAnalysis, so changing that
        /// type affects both contracts.
        /// </summary>
        List<PayAnalysisDto> GetReceiveAnalysis(GetAnalysisInput input);
    }
}
