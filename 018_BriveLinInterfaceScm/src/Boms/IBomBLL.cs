/*
 * Declares the operations on Bom records: create, update, delete, audit, fetch by Id, list all,
 * and list the items or the tree for one Id. It also provides ordered navigation, where the
 * Boolean bStandard picks which of two sequences to step through.
 */
using BriveLin.Entities.Scm.Boms;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Boms
{
    public interface IBomBLL
    {
        void Create(Bom order);
        void Update(Bom order);
        void Delete(Int64 Id);
        void Audit(Int64 Id, Boolean auditState);
        List<Bom> GetAllBoms();
        List<BomItem> GetBomItems(long Id);
        List<Bom> GetBomTrees(Int64 Id);
        Bom Get(Int64 Id);
        #region 导航
        Int64? GetFirst(bool bStandard);
        Int64? GetPrev(bool bStandard, Int64 No);
        Int64? GetNext(bool bStandard, Int64 No);
        Int64? GetEnd(bool bStandard);
        #endregion
    }
}
