/*
 * Declares the storage contract for purchase orders. Besides the usual order members, it covers
 * remaining tax and invoice reads, price difference and vendor price queries, unclear orders per
 * vendor, and paged summary, brief and detail reports. Navigation takes an OrderState as well as a
 * period.
 */
using BriveLin.Entities.Scm.Purchases;
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.Purchases.Dto;
using BriveLin.Entities.Scm.Analysis;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Scm.Settles.Dto;
using BriveLin.Entities.Scm.Share;
namespace BriveLin.IDAL
{
    public interface IPurchaseDAL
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
        /// <summary>
        /// Takes a list of purchase items and returns a list of the same type, so callers supply
        /// the items to compare.
        /// </summary>
        List<PurchaseItem> GetPriceDifference(List<PurchaseItem> productList);
        long? GetFirst(OrderState state, int Period);
        long? GetPrev(OrderState state, int Period, long No);
        long? GetNext(OrderState state, int Period, long No);
        long? GetEnd(OrderState state, int Period);
        /// <summary>
        /// VendorId is nullable here and in GetUnClearOrders, so a query can run with no vendor
        /// given.
        /// </summary>
        List<VendorPriceDto> GetVendorPrices(long? VendorId);
        List<UnClearOrder> GetUnClearOrders(long? VendorId);
        PageResult<PurchaseDto> GetAllPurchases(GetSummaryInput input);
        PageResult<PurchaseSaleBriefDto> GetPurchaseBriefs(GetSummaryInput input);
        PageResult<PurchaseDto> GetAllPurchases(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetPurchaseItemBriefs(GetDetailInput input);
        /// <summary>
        /// The ratio is passed next to the detail input as a separate double argument, and results
        /// come back as AbnormalPrice rows.
        /// </summary>
        List<AbnormalPrice> GetPurchaseAbnormal(GetDetailInput input, double ratio);
    }
}
