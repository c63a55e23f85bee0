/*
 * Data-access contract for PurchaseInvoice records keyed by long Id, with a filtered summary query
 * and a batch call that takes a list of Ids.
 */
using System.Collections.Generic;

using BriveLin.Entities.Scm.Invoices;
using BriveLin.Entities.Scm.Invoices.Dto;

namespace BriveLin.IDAL
{
    public interface IPurchaseInvoiceDAL
    {
        void Create(PurchaseInvoice order);

        void Update(PurchaseInvoice order);

        void Delete(long Id);

        void Audit(long Id, bool auditState);

        PurchaseInvoice Get(long Id);

        List<PurchaseInvoice> GetInvoiceSummary(GetPurchaseInvoiceInput input);

        /// <summary>
        /// These four lookups return long?, so callers must handle null. GetPrev and GetNext also
        /// take a current No alongside the period.
        /// </summary>
        long? GetFirst(int Period);

        long? GetPrev(int Period, long No);

        long? GetNext(int Period, long No);

        long? GetEnd(int Period);

        void ConvertToPurchase(List<long> IdList);
    }
}
