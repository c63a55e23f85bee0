/*
 * Declares PurchaseInvoice operations: create, update, delete, audit, fetch, summary listing
 * through GetPurchaseInvoiceInput, and period navigation. It also declares ConvertToPurchase,
 * which takes a list of Ids and returns nothing.
 */
using BriveLin.Entities.Scm.Invoices;
using BriveLin.Entities.Scm.Invoices.Dto;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Invoices
{
    public interface IPurchaseInvoiceBLL
    {
        void Create(PurchaseInvoice order);
        void Update(PurchaseInvoice order);
        void Delete(Int64 Id);
        void Audit(Int64 Id, Boolean auditState);
        PurchaseInvoice Get(Int64 Id);
        List<PurchaseInvoice> GetInvoiceSummary(GetPurchaseInvoiceInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        void ConvertToPurchase(List<Int64> IdList);
    }
}
