/*
 * Declares the storage contract for disassemble orders: create, update, delete, restore by id
 * list, audit, read, print marking, deleted listing and period navigation.
 */
using BriveLin.Entities.Scm.Inventories;
using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IDisAssembleDAL
    {
        void Create(DisAssemble order);
        void Update(DisAssemble order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        DisAssemble Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        /// <summary>
        /// Every navigation call returns long?; the previous and next calls also take the current
        /// No as their anchor within the period.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
