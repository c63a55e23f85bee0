/*
 * Declares two parallel contracts with the same members, one for Assemble documents and one for
 * DisAssemble documents. Each covers create, update, delete by Id, batch restore, audit, fetch,
 * mark printed, listing deletions in a date window, and navigation within a period. Deleted
 * documents of both kinds are reported through the shared Delete type from the admin entities.
 */
using BriveLin.Entities.Scm.Inventories;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Inventories
{
    public interface IAssembleBLL
    {
        void Create(Assemble order);
        void Update(Assemble order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Assemble Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        #region 导航
        /// <summary>
        /// Navigation is scoped by Period, and GetPrev and GetNext step from document No. The
        /// nullable result lets a call report that there is no neighbour, so callers must check for
        /// a value.
        /// </summary>
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
    }

    public interface IDisAssembleBLL
    {
        void Create(DisAssemble order);
        void Update(DisAssemble order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        DisAssemble Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
    }
}
