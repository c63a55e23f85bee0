/*
 * Declares the Transfer document contract: create, update, delete, batch restore, audit, fetch,
 * mark printed, listing deletions between two dates, and period navigation. Unlike Outbound and
 * Storage, it has no filtered GetAll listing.
 */
using BriveLin.Entities.Scm.Inventories;
using NorsaLin.Entities.Admin;
using System;

using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Inventories
{
    public interface ITransferBLL
    {
        void Create(Transfer order);
        void Update(Transfer order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Transfer Get(Int64 Id);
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
