using System;

using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Entities.Dto.Yhs;
using System.Data.SqlClient;
using TaxAffairsCenter.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class SaleInvoiceDAL : BriveLin.Global.BaseClassDAL, ISaleInvoiceDAL
    {
       
        /// <summary>
        /// The amount of the invoices, voided ones left out, dated within DateStart..DateEnd; of the
        /// account, the seller's tax number and the invoice code when they are given, and with a number
        /// within one of CodeRangeList's ranges when there are any.
        /// </summary>
        public decimal SumAmountYhs(QuerySaleInvoiceDto queryDto)
        {
            var sql = "select coalesce(sum(amount),0) from list_sale_invoice i where status<>1 and date between @DateStart and @DateEnd";
            if (queryDto.AccountId.HasValue)
                sql += " and accountid=@AccountId";
            if (!string.IsNullOrEmpty(queryDto.SalerTaxNum))
                sql += " and saletaxid=@SalerTaxNum";
            if (!string.IsNullOrEmpty(queryDto.CodeStart))
                sql += " and code=@CodeStart";
            var ranges = queryDto.CodeRangeList ?? new List<YhsQueryCodeDto>();
            if (ranges.Count > 0)
                sql += " and exists (select 1 from unnest(@starts,@ends) r(s,e) where i.no::bigint between r.s and r.e)";
            return DBSql.ExecuteScalar<decimal>(sql, new
            {
                DateStart = queryDto.DateStart.Date,
                DateEnd = queryDto.DateEnd.Date,
                queryDto.AccountId,
                queryDto.SalerTaxNum,
                queryDto.CodeStart,
                starts = ranges.Select(r => r.StartCode).ToArray(),
                ends = ranges.Select(r => r.EndCode).ToArray()
            }, commandType: CommandType.Text);
        }

        /// <summary>
        /// Whether a voided BaiWang (百旺) invoice dated within the dates has no line with a goods code.
        /// </summary>
        public bool HasBaiWangNoGoodsCodeInv(DateTime dateStart, DateTime dateEnd)
        {
            var sql = @"select exists (select 1 from list_sale_invoice i where i.sourceimport=2 and i.status=1
                        and i.date between @dateStart and @dateEnd and not exists (select 1 from list_sale_invoice_detail d
                        where d.invoiceid=i.id and coalesce(d.commoditycode,'')<>''))";
            return DBSql.ExecuteScalar<bool>(sql, new { dateStart = dateStart.Date, dateEnd = dateEnd.Date }, commandType: CommandType.Text);
        }
    }
}
