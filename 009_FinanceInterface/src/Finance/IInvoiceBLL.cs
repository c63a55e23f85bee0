/*
 * Invoice operations. These save and read invoice parameters, write and read an invoice log by
 * period, and create, delete and query invoices.
 */
using BriveLin.Entities.Finance.Invoices;
using System.Collections.Generic;

namespace Finance.Interface.Finance
{
    public interface IInvoiceBLL
    {
        /// <summary>
        /// 增加发票参数
        /// </summary>
        /// <param name="parameters"></param>
        void CreateParameters(List<InvoiceParameter> parameters);

        /// <summary>
        /// 返回发票参数
        /// </summary>
        /// <returns></returns>
        List<InvoiceParameter> GetParameters();

        void CreateLog(List<Invoice> invoiceList);

        List<Invoice> GetInvoiceLog(int Period);

        /// <summary>
        /// Create takes the same List&lt;Invoice&gt; type as CreateLog, so choose between them by
        /// purpose, not by argument type.
        /// </summary>
        void Create(List<Invoice> invoiceList);

        void Delete(long Id);

        List<Invoice> GetInvoices(GetInvoiceInput input);
    }
}
