/*
 * Data-access contract for Storage records: Id-keyed create, update, delete, audit, fetch and
 * print calls, batch Restore, a deleted listing between two dates, one filtered list query, and
 * period lookups.
 */
using BriveLin.Entities.Scm.Inventories;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Inventories.Dto;
using NorsaLin.Entities.Admin;

namespace BriveLin.IDAL
{
    public interface IStorageDAL
    {
        void Create(Storage order);

        void Update(Storage order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        void Audit(long Id, bool auditState);

        Storage Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        List<Storage> GetAll(GetStorageInput input);

        /// <summary>
        /// Null is a legal result for each of these long? lookups.
        /// </summary>
        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);
    }
}
