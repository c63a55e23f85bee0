using System;

using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Entities.Dto.Yhs;
using System.Data.SqlClient;
using TaxAffairsCenter.Entities;

namespace TaxAffairsCenter.DAL
{
    public class SaleInvoiceDAL : BriveLin.Global.BaseClassDAL, ISaleInvoiceDAL
    {
       
        /// <summary>
        /// Always returns 0.00m whatever filter is passed in the query object.
        /// </summary>
        public decimal SumAmountYhs(QuerySaleInvoiceDto queryDto) { return 0.00m; }

        /// <summary>
        /// Always returns true for any date range, including one where the start is after the end.
        /// </summary>
        public bool HasBaiWangNoGoodsCodeInv(DateTime dateStart, DateTime dateEnd) { return true; }
    }
}
