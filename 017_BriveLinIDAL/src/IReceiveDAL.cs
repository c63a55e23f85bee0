/*
 * Data-access contract for Receive records. It has the same Id-keyed calls, batch Restore, deleted
 * listing and period lookups as the storage contract, plus a detail query and an analysis query.
 */
using BriveLin.Entities.Scm.Settles;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Admin;
using System.Collections.Generic;

namespace BriveLin.IDAL
{
    public interface IReceiveDAL
    {
        void Create(Receive order);

        void Update(Receive order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        void Audit(long Id, bool AuditState);

        Receive Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        /// <summary>
        /// GetAll and GetAllReceiveDetails take the same GetReceiveInput, so one filter object can
        /// be passed to both calls.
        /// </summary>
        List<Receive> GetAll(GetReceiveInput input);

        List<Receive> GetAllReceiveDetails(GetReceiveInput input);

        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);

        /// <summary>
        /// This query takes GetAnalysisInput instead of the receive filter and returns
        /// PayAnalysisDto rows.
        /// </summary>
        List<PayAnalysisDto> GetReceiveAnalysis(GetAnalysisInput input);
    }
}
