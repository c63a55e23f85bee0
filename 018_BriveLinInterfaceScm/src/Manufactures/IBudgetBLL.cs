/*
 * Declares the basic Budget document contract: create, update, delete, audit, fetch by Id, and
 * navigation within a period. Unlike many document contracts here, it has no restore, print or
 * deleted-list calls.
 */
using BriveLin.Entities.Scm.Manufactures;
using System;

namespace BriveLin.Interface.Scm.Manufactures
{
    public interface IBudgetBLL
    {
        void Create(Budget order);
        void Update(Budget order);
        void Delete(Int64 Id);
        void Audit(Int64 Id, Boolean auditState);
        Budget Get(Int64 Id);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
    }
}
