/*
 * Reads the forms attached to a tax category from t_taxcentre_report and writes one form's data
 * back by id. The list read uses id to break ties in seq.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class TTaxcentreReportDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreReportDAL
    {
        /// <summary>
        /// The category's forms in their order (seq).
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreReport> GetReportsByTaxCategory(long taxCategoryId)
        {
            var sql = "select * from t_taxcentre_report where categoryid=@categoryid order by seq,id";
            return DBSql.Query<TTaxcentreReport>(sql, new { categoryid = taxCategoryId }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// The category's form of that code; null when it has none.
        /// </summary>
        public TTaxcentreReport GetReportByCategory(long taxCategoryId, string code)
        {
            // No order is given, so if a category holds two forms with the same code, whichever
            // row the database returns first is used.
            var sql = "select * from t_taxcentre_report where categoryid=@categoryid and code=@code";
            return DBSql.QueryFirstOrDefault<TTaxcentreReport>(sql, new { categoryid = taxCategoryId, code = code }, commandType: CommandType.Text);
        }

        public void UpdateReportData(BriveLin.Entities.TaxAffairsCenter.TTaxcentreReport report)
        {
            // Only data is written, located by id; any other changed property of report is not
            // saved.
            DBSql.Execute("update t_taxcentre_report set data=@data where id=@id", new { id = report.id, data = report.data }, commandType: CommandType.Text);
        }
    }
}
