/*
 * Declares the storage contract for entrust orders and the two documents tied to them, entrust in
 * and entrust ship. Each of the three has create, update, delete, restore by id list, audit, read,
 * print marking, deleted listing by date range, filtered listing and its own period navigation.
 * Plan listing and analysis take GetEntrustPlanInput, while the three listings take
 * GetEntrustInput.
 */
using BriveLin.Entities.Scm.OutSource;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OutSource.Dto;
using NorsaLin.Entities.Admin;
namespace BriveLin.IDAL
{
    public interface IEntrustDAL
    {
        void Create(Entrust order);
        void Update(Entrust order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Entrust Get(long Id);
        /// <summary>
        /// Plans come back as EntrustDto rows; EndPlan and RestorePlan take lists of order ids.
        /// </summary>
        List<EntrustDto> GetAllPlans(GetEntrustPlanInput input);
        void EndPlan(List<long> orderList);
        void RestorePlan(List<long> orderList);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);
        List<Entrust> GetAll(GetEntrustInput input);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        List<OutSourceDto> GetEntrustAnalysis(GetEntrustPlanInput input);
        /// <summary>
        /// The In members mirror the entrust order members with an In suffix or infix, and their
        /// navigation is separate.
        /// </summary>
        void CreateIn(EntrustIn order);
        void UpdateIn(EntrustIn order);
        void DeleteIn(long Id);
        void RestoreIn(List<long> IdList);
        void AuditIn(long Id, bool auditState);
        EntrustIn GetIn(long Id);
        void PrintedIn(long Id);
        List<Delete> GetDeletedIn(DateTime Start, DateTime End);
        List<EntrustIn> GetAllIn(GetEntrustInput input);
        long? GetInFirst(int Period);
        long? GetInPrev(int Period, long No);
        long? GetInNext(int Period, long No);
        long? GetInEnd(int Period);
        /// <summary>
        /// The Ship members repeat the same pattern for entrust ship documents.
        /// </summary>
        void CreateShip(EntrustShip order);
        void UpdateShip(EntrustShip order);
        void DeleteShip(long Id);
        void RestoreShip(List<long> IdList);
        void AuditShip(long Id, bool auditState);
        EntrustShip GetShip(long Id);
        void PrintedShip(long Id);
        List<Delete> GetDeletedShip(DateTime Start, DateTime End);
        List<EntrustShip> GetAllShip(GetEntrustInput input);
        long? GetShipFirst(int Period);
        long? GetShipPrev(int Period, long No);
        long? GetShipNext(int Period, long No);
        long? GetShipEnd(int Period);
    }
}
