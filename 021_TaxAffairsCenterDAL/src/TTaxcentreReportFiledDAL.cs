/*
 * Reads a form's fields from t_taxcentre_report_field in id order and writes their values back by
 * id.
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
    public class TTaxcentreReportFiledDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreReportFiledDAL
    {
        public List<TTaxCentreReportField> GetFields(long reportid)
        {
            var sql = "select * from t_taxcentre_report_field where reportid=@reportid order by id";
            return DBSql.Query<TTaxCentreReportField>(sql, new { reportid = reportid }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// Writes each field's value back.
        /// </summary>
        public void UpdateFields(List<TTaxCentreReportField> fieldsInfo)
        {
            // Dapper runs the update once per field. Only value is written, so other changed
            // properties are not saved, and an empty list does nothing.
            DBSql.Execute("update t_taxcentre_report_field set value=@value where id=@id", fieldsInfo, commandType: CommandType.Text);
        }
    }
}
