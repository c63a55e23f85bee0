/*
 * Data-access contract for Transfer records, the same as the storage contract but without a
 * filtered list query.
 */
using BriveLin.Entities.Scm.Inventories;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;

namespace BriveLin.IDAL
{
    public interface ITransferDAL
    {
        void Create(Transfer order);

        void Update(Transfer order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        void Audit(long Id, bool auditState);

        Transfer Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        /// <summary>
        /// These return long?, so callers must check for null. GetPrev and GetNext also take a
        /// current No.
        /// </summary>
        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);
    }
}
