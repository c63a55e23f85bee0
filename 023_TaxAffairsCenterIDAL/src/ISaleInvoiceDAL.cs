/*
 * Sales invoice data access contract: a decimal sum filtered through a query DTO, and a yes/no
 * check over a date range.
 */
using System;
using NorsaLin.Entities;
using TaxAffairsCenter.Entities.Dto.Yhs;

namespace TaxAffairsCenter.IDAL
{
    public interface ISaleInvoiceDAL
    {
        decimal SumAmountYhs(QuerySaleInvoiceDto queryDto);

        /// <summary>
        /// 是否存在编码问题发票
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        bool HasBaiWangNoGoodsCodeInv(DateTime dateStart,DateTime dateEnd);

    }
}
