/*
 * Data-access contract for SaleInvoice records that mirrors the purchase-invoice contract:
 * Id-keyed record calls, a filtered summary query, period lookups returning long?, and a batch
 * ConvertToSale over a list of Ids.
 */
using System.Collections.Generic;

using BriveLin.Entities.Scm.Invoices;
using BriveLin.Entities.Scm.Invoices.Dto;

namespace BriveLin.IDAL
{
    public interface ISaleInvoiceDAL
    {
        void Create(SaleInvoice order);

        void Update(SaleInvoice order);

        void Delete(long Id);

        void Audit(long Id, bool auditState);

        SaleInvoice Get(long Id);

        List<SaleInvoice> GetInvoiceSummary(GetSaleInvoiceInput input);

        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);

        void ConvertToSale(List<long> IdList);
    }
}
