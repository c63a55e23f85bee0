/*
 * Declares the lifecycle of Outbound documents: create, update, delete by Id, batch restore, audit
 * with a Boolean state, fetch, mark printed, and listing deletions in a date range. It also offers
 * filtered listing through GetOutboundInput and navigation by period and document No, which
 * returns a nullable Id.
 */
using BriveLin.Entities.Scm.Inventories;
using BriveLin.Entities.Scm.Inventories.Dto;
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Inventories
{
    public interface IOutboundBLL
    {
        void Create(Outbound order);
        void Update(Outbound order);
        void Delete(Int64 Id);
        void Restore(List<Int64> IdList);
        void Audit(Int64 Id, Boolean auditState);
        Outbound Get(Int64 Id);
        void Printed(Int64 Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Outbound> GetAll(GetOutboundInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
    }
}
