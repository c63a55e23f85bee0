/*
 * Declares the storage contract for assemble orders: create, update, delete by id, restore by id
 * list, audit, print marking, listing of deleted records in a date range, and stepping through
 * orders of one period.
 */
using BriveLin.Entities.Scm.Inventories;
using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IAssembleDAL
    {
        void Create(Assemble order);
        void Update(Assemble order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Assemble Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        /// <summary>
        /// The navigation calls return long?, so a null result has to be handled before the value
        /// is used as an id.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
