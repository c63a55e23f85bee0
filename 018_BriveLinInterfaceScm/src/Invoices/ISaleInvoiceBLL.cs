/*
 * Declares SaleInvoice operations that mirror the purchase invoice contract: create, update,
 * delete, audit, fetch, summary listing through GetSaleInvoiceInput, and period navigation. It
 * also declares ConvertToSale, which takes a batch of Ids.
 */
using BriveLin.Entities.Scm.Invoices;
using BriveLin.Entities.Scm.Invoices.Dto;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Invoices
{
    public interface ISaleInvoiceBLL
    {
        void Create(SaleInvoice order);
        void Update(SaleInvoice order);
        void Delete(Int64 Id);
        void Audit(Int64 Id, Boolean auditState);
        SaleInvoice Get(Int64 Id);
        List<SaleInvoice> GetInvoiceSummary(GetSaleInvoiceInput input);
        #region 导航
        Int64? GetFirst(Int32 Period);
        Int64? GetPrev(Int32 Period, Int64 No);
        Int64? GetNext(Int32 Period, Int64 No);
        Int64? GetEnd(Int32 Period);
        #endregion
        void ConvertToSale(List<Int64> IdList);
    }
}
