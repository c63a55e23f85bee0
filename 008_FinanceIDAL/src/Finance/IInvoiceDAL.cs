/*
 * Data-access contract for invoices in three groups: parameters, an invoice log read per period,
 * and invoices created as a batch, deleted by long id and queried with an input object.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Invoices;

namespace Finance.IDAL.Finance
{
    public interface IInvoiceDAL
    {
        #region 参数

        void CreateParameters(List<InvoiceParameter> parameters);

        List<InvoiceParameter> GetParameters();
        #endregion

        #region 日志

        void CreateLog(List<Invoice> invoiceList);

        List<Invoice> GetInvoiceLog(int Period);
        #endregion

        #region 发票

        void Create(List<Invoice> invoiceList);

        void Delete(long Id);

        List<Invoice> GetInvoices(GetInvoiceInput input);
        #endregion
    }
}
