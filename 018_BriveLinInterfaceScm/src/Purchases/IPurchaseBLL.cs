/*
 * Declares the business-layer contract for purchase orders, from single-record writes, audit and
 * print marking through list queries, number lookups within a period and paged summary and detail
 * reports. Callers depend only on these signatures, so any change here must be matched by every
 * implementing class.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Purchases;
using BriveLin.Entities.Scm.Purchases.Dto;
using BriveLin.Entities.Scm.Settles.Dto;
using BriveLin.Entities.Scm.Share;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Purchases
{
    public interface IPurchaseBLL
    {
        void Create(Purchase order);
        void Update(Purchase order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Purchase Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);

        List<Purchase> GetAll(GetPurchaseInput input);
        List<Purchase> GetRemainTaxOrder(GetPurchaseInput input);
        List<PurchaseItem> GetRemainInvoiceItems(long Id);
        List<PurchaseItem> GetPriceDifference(List<PurchaseItem> productList);
        /// <summary>
        /// GetFirst, GetPrev, GetNext and GetEnd each return long?, so a caller must check for null
        /// before using the result; GetPrev and GetNext also take the current No.
        /// </summary>
        long? GetFirst(OrderState state, int Period);
        long? GetPrev(OrderState state, int Period, long No);
        long? GetNext(OrderState state, int Period, long No);
        long? GetEnd(OrderState state, int Period);

        List<VendorPriceDto> GetVendorPrices(long? VendorId);
        List<UnClearOrder> GetUnClearOrders(long? VendorId);

        /// <summary>
        /// GetAllPurchases is overloaded, so the argument's type, GetSummaryInput or
        /// GetDetailInput, fixes at compile time which version runs.
        /// </summary>
        PageResult<PurchaseDto> GetAllPurchases(GetSummaryInput input);
        PageResult<PurchaseSaleBriefDto> GetPurchaseBriefs(GetSummaryInput input);
        PageResult<PurchaseDto> GetAllPurchases(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetPurchaseItemBriefs(GetDetailInput input);
        /// <summary>
        /// The ratio is a double passed beside the detail filter, and the result is a plain list,
        /// not a PageResult like the reports above.
        /// </summary>
        List<AbnormalPrice> GetPurchaseAbnormal(GetDetailInput input,double ratio);
    }
}
