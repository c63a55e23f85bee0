/*
 * Declares the business-layer contract for sales orders, matching the purchase contract member for
 * member in most places. It adds a query that takes GetLossingInput and a cost update driven by
 * the detail filter.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using BriveLin.Entities.Scm.Settles.Dto;
using BriveLin.Entities.Scm.Share;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Sales
{
    public interface ISaleBLL
    {
        void Create(Sale order);
        void Update(Sale order);
        void Delete(long Id);
        void Restore(List<long> IdList);
        void Audit(long Id, bool auditState);
        Sale Get(long Id);
        void Printed(long Id);
        List<Delete> GetDeleted(DateTime Start, DateTime End);

        List<Sale> GetAll(GetSaleInput input);
        List<Sale> GetRemainTaxOrder(GetSaleInput input);
        List<SaleItem> GetRemainInvoiceItems(long Id);
        List<LossingCustomer> GetLossingCustomers(GetLossingInput input);
        /// <summary>
        /// Each of these four returns long?; GetPrev and GetNext take the current No as well as the
        /// state and period, and a null result must be checked before use.
        /// </summary>
        long? GetFirst(OrderState state, int Period);
        long? GetPrev(OrderState state, int Period, long No);
        long? GetNext(OrderState state, int Period, long No);
        long? GetEnd(OrderState state, int Period);

        List<UnClearOrder> GetUnClearOrders(long? ClientId);
        List<ClientPriceDto> GetClientPrices(long? ClientId);

        /// <summary>
        /// GetAllSales is overloaded, and the compile-time type of the input, GetSummaryInput or
        /// GetDetailInput, picks the version.
        /// </summary>
        PageResult<SaleDto> GetAllSales(GetSummaryInput input);
        PageResult<PurchaseSaleBriefDto> GetSaleBriefs(GetSummaryInput input);
        PageResult<SaleDto> GetAllSales(GetDetailInput input);
        PageResult<OrderItemBriefDto> GetSaleItemBriefs(GetDetailInput input);
        List<AbnormalPrice> GetSaleAbnormal(GetDetailInput input,double ratio);
        /// <summary>
        /// UpdateSaleCost is the only void member here that takes GetDetailInput, so the caller
        /// gets nothing back to show what was changed.
        /// </summary>
        void UpdateSaleCost(GetDetailInput input);
    }
}
