/*
 * Data-access contract for Sale records. It has writes and reads by long Id, list queries, paged
 * summary and detail queries, per-client lookups, an abnormal-price query and a cost update, all
 * driven by input objects.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using BriveLin.Entities.Scm.Share;
using BriveLin.Entities.Scm.Settles.Dto;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;
using System;
using System.Collections.Generic;

namespace BriveLin.IDAL
{
    public interface ISaleDAL
    {
        void Create(Sale order);

        void Update(Sale order);

        void Delete(long Id);

        void Restore(List<long> IdList);

        void Audit(long Id, bool auditState);

        Sale Get(long Id);

        void Printed(long Id);

        List<Delete> GetDeleted(System.DateTime Start, System.DateTime End);

        List<Sale> GetAll(GetSaleInput input);

        List<Sale> GetRemainTaxOrder(GetSaleInput input);

        List<SaleItem> GetRemainInvoiceItems(long Id);

        List<LossingCustomer> GetLossingCustomers(GetLossingInput input);

        /// <summary>
        /// Unlike the other order contracts, each of these lookups takes an OrderState before the
        /// period. Each returns long?, so callers must handle null.
        /// </summary>
        long? GetFirst(OrderState state, int Period);

        long? GetPrev(OrderState state, int Period, long No);

        long? GetNext(OrderState state, int Period, long No);

        long? GetEnd(OrderState state, int Period);

        /// <summary>
        /// ClientId is nullable here and in GetUnClearOrders, so callers may pass null.
        /// </summary>
        List<ClientPriceDto> GetClientPrices(long? ClientId);

        List<UnClearOrder> GetUnClearOrders(long? ClientId);

        PageResult<SaleDto> GetAllSales(GetSummaryInput input);

        PageResult<PurchaseSaleBriefDto> GetSaleBriefs(GetSummaryInput input);

        /// <summary>
        /// This overload of GetAllSales is chosen at compile time by the input type: GetDetailInput
        /// here, GetSummaryInput above. Both return PageResult&lt;SaleDto&gt;.
        /// </summary>
        PageResult<SaleDto> GetAllSales(GetDetailInput input);

        PageResult<OrderItemBriefDto> GetSaleItemBriefs(GetDetailInput input);

        List<AbnormalPrice> GetSaleAbnormal(GetDetailInput input, double ratio);

        /// <summary>
        /// This call returns nothing and takes the same GetDetailInput as the detail queries, so
        /// one filter object can be reused across them.
        /// </summary>
        void UpdateSaleCost(GetDetailInput input);
    }
}
