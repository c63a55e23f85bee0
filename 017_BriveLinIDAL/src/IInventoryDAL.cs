/*
 * Declares inventory reads and two kinds of documents. The reads cover paged current, history,
 * unsalable, warned and expired stock, filters and barcode lookup. The documents are check orders
 * and check inputs, each with its own create, update, delete, audit, read, print and period
 * navigation members. Inputs are also read by their check order id.
 */
using BriveLin.Entities.Scm.Inventories;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Inventories.Dto;
using NorsaLin.Entities.EntityBase;
namespace BriveLin.IDAL
{
    public interface IInventoryDAL
    {
        PageResult<Inventory> GetInventories(GetInventoryInput input);
        PageResult<InventoryHistory> GetHistoryInventories(GetHistoryInventoryInput input);
        /// <summary>
        /// stockId is optional and defaults to null, so callers can omit it; the product filter
        /// below has the same shape.
        /// </summary>
        List<Inventory> GetInventoryFilter(string keyWord, long? stockId = null);
        List<Inventory> GetProductInventoryFilter(string keyWord, long? stockId = null);
        List<Inventory> GetInventoryBySalePlan(long Id);
        /// <summary>
        /// Lookup by barcode returns one Inventory, not a list, and the stock id is optional as in
        /// the filters.
        /// </summary>
        Inventory GetInventoryByBarCode(string barCode, long? StockId = null);
        void ReComputeInventory();
        /// <summary>
        /// daysOfUnSalable is passed separately from the usual GetInventoryInput, which still
        /// supplies the paging.
        /// </summary>
        PageResult<Inventory> GetUnSalables(int daysOfUnSalable, GetInventoryInput input);
        /// <summary>
        /// The stockId parameter is nullable, but it has no default, so callers must pass it even
        /// when it is null.
        /// </summary>
        List<InventoryWarn> GetInventoryWarnOrders(long? stockId);
        void CreateInventoryWarn(List<InventoryWarn> productList);
        PageResult<InventoryWarn> GetWarnedInventory(GetInventoryInput input);
        PageResult<Inventory> GetExpiredInventories(GetInventoryInput input);
        void Create(InventoryCheck order);
        void Update(InventoryCheck order);
        void Delete(long Id);
        void Audit(long Id, bool auditState);
        InventoryCheck Get(long Id);
        List<InventoryCheck> GetUnEndInventoryChecks();
        void Printed(long Id);
        long? GetFirst(int Period);
        long? GetPrev(int Period, long No);
        long? GetNext(int Period, long No);
        long? GetEnd(int Period);
        /// <summary>
        /// The Input members mirror the check order members above with an Input suffix or infix,
        /// and their navigation is separate.
        /// </summary>
        void CreateInput(InventoryCheckInput order);
        void UpdateInput(InventoryCheckInput order);
        void DeleteInput(long Id);
        void AuditInput(long Id, bool auditState);
        InventoryCheckInput GetInput(long Id);
        List<InventoryCheckInput> GetInputByCheckOrderId(long Id);
        /// <summary>
        /// InputId is nullable while CheckOrderId is required, so items can be requested for a
        /// check order without naming one input.
        /// </summary>
        List<InventoryCheckItem> GetInputItems(long CheckOrderId, long? InputId);
        void PrintedInput(long Id);
        long? GetInputFirst(int Period);
        long? GetInputPrev(int Period, long No);
        long? GetInputNext(int Period, long No);
        long? GetInputEnd(int Period);
    }
}
