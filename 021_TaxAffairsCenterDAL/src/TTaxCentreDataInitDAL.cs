using System.Collections.Generic;
using Snowflake.Net;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class TTaxCentreDataInitDAL
        : BriveLin.Global.BaseClassDAL, ITTaxCentreDataInitDAL
    {
        /// <summary>
        /// Makes the ids of the rows that hold the marks.
        /// </summary>
        static readonly IdWorker worker = new IdWorker(2, 1);

        /// <summary>
        /// The accounts (not deleted) that are not marked initialised for the period.
        /// </summary>
        public List<int> GetToInitList(int period)
        {
            var sql = @"select a.id from account a where a.isdeleted=false and not exists
                        (select 1 from t_taxcentre_data_init d where d.accountid=a.id and d.period=@period and d.isinit=true)
                        order by a.id";
            return DBSql.Query<int>(sql, new { period = period }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// Sets the account's mark for the period; init false clears it.
        /// </summary>
        public void SignHasInit(int period, int accountid, bool init = true)
        {
            var sql = @"insert into t_taxcentre_data_init(id,period,accountid,isinit) values (@id,@period,@accountid,@init)
                        on conflict (period,accountid) do update set isinit=excluded.isinit";
            DBSql.Execute(sql, new { id = worker.NextId(), period = period, accountid = accountid, init = init }, commandType: CommandType.Text);
        }
    }
}
