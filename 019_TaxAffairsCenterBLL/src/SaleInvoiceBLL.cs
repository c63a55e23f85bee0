/*
 * Forwards sale-invoice queries to a SaleInvoiceDAL built in the constructor. One is a decimal sum
 * driven by a query DTO and the other is a yes/no check over a date range; both results are
 * returned unchanged from the data layer.
 */
using System;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.Entities.Dto.Yhs;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class SaleInvoiceBLL : ISaleInvoiceBLL
    {
        readonly ISaleInvoiceDAL dal;

        public SaleInvoiceBLL()
        {
            dal = new SaleInvoiceDAL();
        }

        public decimal SumAmountYhs(QuerySaleInvoiceDto queryDto)
        {
            return dal.SumAmountYhs(queryDto);
        }

        public bool HasBaiWangNoGoodsCodeInv(DateTime dateStart, DateTime dateEnd)
        {
            return dal.HasBaiWangNoGoodsCodeInv(dateStart, dateEnd);
        }
    }
}
