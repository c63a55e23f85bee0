/*
 * Declares inventory queries and the stock-check document workflow. Stock queries return
 * PageResult pages driven by GetInventoryInput. Keyword, barcode and sale-plan lookups instead
 * return a plain list or a single Inventory, and most take an optional stockId. Stock checks have
 * an InventoryCheck header and InventoryCheckInput entries, each with its own lifecycle calls and
 * navigation set, and GetInputByCheckOrderId and GetInputItems link entries back to their check.
 */
using BriveLin.Entities.Scm.Inventories;
using BriveLin.Entities.Scm.Inventories.Dto;
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Inventories
{
    public interface IInventoryBLL
    {
        #region 库存商品
        PageResult<Inventory> GetInventories(GetInventoryInput input);
        /// <summary>
        /// The days threshold is a separate argument and is not part of GetInventoryInput.
        /// </summary>
        PageResult<Inventory> GetUnSalables(int days, GetInventoryInput input);
        PageResult<InventoryHistory> GetHistoryInventories(GetHistoryInventoryInput input);
        List<Inventory> GetInventoryFilter(String keyWord, Int64? stockId = null);
        List<Inventory> GetProductInventoryFilter(String keyWord, Int64? stockId = null);
        List<Inventory> GetInventoryBySalePlan(Int64 Id);
        Inventory GetInventoryByBarCode(String barCode, Int64? stockId = null);
        #endregion
        #region 库存预警
        List<InventoryWarn> GetInventoryWarnOrders(Int64? stockId);
        void CreateInventoryWarn(List<InventoryWarn> productList);
        PageResult<InventoryWarn> GetWarnedInventory(GetInventoryInput input);
        #endregion
        #region 过期库存设置
        PageResult<Inventory> GetExpiredInventories(GetInventoryInput input);
        #endregion
        #region 仓库盘点
        void Create(InventoryCheck order);
        void Update(InventoryCheck order);
        void Delete(Int64 Id);
        void Audit(Int64 Id, Boolean auditState);
        InventoryCheck Get(Int64 Id);
        List<InventoryCheck> GetUnEndInventoryChecks();
        List<InventoryCheckInput> GetInputByCheckOrderId(long Id);
        /// <summary>
        /// InputId is nullable, so a call can name a check order without naming one entry.
        /// </summary>
        List<InventoryCheckItem> GetInputItems(long CheckOrderId, long? InputId);
        void Printed(Int64 Id);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        void CreateInput(InventoryCheckInput order);
        void UpdateInput(InventoryCheckInput order);
        void DeleteInput(Int64 Id);
        void AuditInput(Int64 Id, Boolean auditState);
        InventoryCheckInput GetInput(Int64 Id);
        void PrintedInput(Int64 Id);
        #region 导航
        Int64? GetInputFirst(Int32 Period);
        Int64? GetInputPrev(Int32 Period, Int64 No);
        Int64? GetInputNext(Int32 Period, Int64 No);
        Int64? GetInputEnd(Int32 Period);
        #endregion
        #endregion
        #region 重算库存值
        /// <summary>
        /// Takes and returns nothing, so recomputed values can only be seen afterwards through the
        /// other queries.
        /// </summary>
        void ReComputeInventory();
        #endregion
    }
}
