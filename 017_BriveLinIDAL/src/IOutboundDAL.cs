/*
 * Declares the storage contract for outbound orders: create, update, delete, restore by id list,
 * audit, read, print marking, deleted listing, filtered listing with GetOutboundInput, and period
 * navigation.
 */
using BriveLin.Entities.Scm.Inventories;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Inventories.Dto;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IOutboundDAL
    {
        void Create(Outbound order);
        void Update(Outbound order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Outbound Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Outbound> GetAll(GetOutboundInput input);
        /// <summary>
        /// Each navigation call returns long?, and the previous and next calls take the current No
        /// within the period.
        /// </summary>
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
    }
}
