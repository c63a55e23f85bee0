/*
 * Declares the storage contract for three related consignment documents: the consignment order,
 * its ship and its back. Each document has the same set of members: create, update, delete,
 * restore by id list, audit, read, print marking, deleted listing by date range, filtered listing
 * and period navigation. Plan queries and analysis both take a GetPlanInput, while the three
 * listings share GetConsignmentInput.
 */
using BriveLin.Entities.Scm.OutSource;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OutSource.Dto;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IConsignmentDAL
    {
        void Create(Consignment order);
        void Update(Consignment order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Consignment Get(long Id);
        /// <summary>
        /// Plans come back as ConsignmentDto rows rather than Consignment entities, and EndPlan and
        /// RestorePlan below act on lists of order ids.
        /// </summary>
        List<ConsignmentDto> GetAllPlans(GetPlanInput input);
        void EndPlan(List<long> orderList);
        void RestorePlan(List<long> orderList);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Consignment> GetAll(GetConsignmentInput input);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        /// <summary>
        /// The analysis reuses GetPlanInput and returns OutSourceDto, the same row type the entrust
        /// analysis returns.
        /// </summary>
        List<OutSourceDto> GetConsignmentAnalysis(GetPlanInput input);
        /// <summary>
        /// The ship members mirror the consignment order members above, with a Ship suffix or
        /// infix, and their navigation is separate from the order navigation.
        /// </summary>
        void CreateShip(ConsignmentShip order);
        void UpdateShip(ConsignmentShip order);
        void DeleteShip(long Id);
        void RestoreShip(List<long> IdList);
        void AuditShip(long Id, bool auditState);
        ConsignmentShip GetShip(long Id);
        void PrintedShip(long Id);
        List<Delete> GetDeletedShip(DateTime Start, DateTime End);
        List<ConsignmentShip> GetAllShip(GetConsignmentInput input);
        long? GetShipFirst(int Period);
        long? GetShipPrev(int Period, long No);
        long? GetShipNext(int Period, long No);
        long? GetShipEnd(int Period);
        /// <summary>
        /// The back members follow the same pattern again with a Back suffix or infix.
        /// </summary>
        void CreateBack(ConsignmentBack order);
        void UpdateBack(ConsignmentBack order);
        void DeleteBack(long Id);
        void RestoreBack(List<long> IdList);
        void AuditBack(long Id, bool auditState);
        ConsignmentBack GetBack(long Id);
        void PrintedBack(long Id);
        List<Delete> GetDeletedBack(DateTime Start, DateTime End);
        List<ConsignmentBack> GetAllBack(GetConsignmentInput input);
        long? GetBackFirst(int Period);
        long? GetBackPrev(int Period, long No);
        long? GetBackNext(int Period, long No);
        long? GetBackEnd(int Period);
    }
}
