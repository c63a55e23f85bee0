/*
 * Declares sales-invoice queries: a decimal total of invoices that match a query object, and a
 * yes/no check for such invoices between two dates.
 */
using System;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.Entities.Dto.Yhs;

namespace TaxAffairsCenter.Interface
{
    public interface ISaleInvoiceBLL
    {
        /// <summary>
        /// 查询发票总额
        /// </summary>
        decimal SumAmountYhs(QuerySaleInvoiceDto queryDto);
        /// <summary>
        /// 判断客户此期间是否存在未归类的商品类别的作废发票（非空发票不需要。自2018-7-1开始，此类不能再申报默认归码）
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <returns></returns>
        bool HasBaiWangNoGoodsCodeInv(DateTime dateStart, DateTime dateEnd);
    }
}
