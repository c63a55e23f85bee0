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

        public decimal SumAmountYhs(QuerySaleInvoiceDto queryDto)
        {
            return 0;
        }

        public bool HasBaiWangNoGoodsCodeInv(DateTime dateStart, DateTime dateEnd)
        {
            return true;
        }
    }
}
