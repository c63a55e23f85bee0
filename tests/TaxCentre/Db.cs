/*
 * Test fixtures for the tax-centre tests, written with Dapper over Npgsql. Each call opens and
 * disposes its own connection, so no connection or transaction is shared between calls or with the
 * code under test. Reset clears an account's rows, and the other helpers insert the rows a test
 * starts from. Report returns the id the database generated.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BriveLin.Global;
using Dapper;
using Npgsql;

namespace Tests.TaxCentre
{
    /// <summary>
    /// The database that .ci/run made (the "BriveLin" connection string of App.config), for the rows
    /// a test starts from and the ones it reads back. Each test owns its account ids and clears them
    /// first, so a database used before does no harm.
    /// </summary>
    static class Db
    {
        /// <summary>
        /// The connection string is the one whose name BaseClassDAL.ConnectionStringName holds.
        /// </summary>
        static NpgsqlConnection Connection() =>
            new NpgsqlConnection(ConfigurationManager.ConnectionStrings[BaseClassDAL.ConnectionStringName].ConnectionString);

        /// <summary>
        /// The connection is created closed; Dapper opens it for the call, and using disposes it
        /// afterwards.
        /// </summary>
        public static void Execute(string sql, object param = null)
        {
            using (var db = Connection()) db.Execute(sql, param);
        }

        public static List<T> Query<T>(string sql, object param = null)
        {
            // ToList hands back a List before the connection is disposed.
            using (var db = Connection()) return db.Query<T>(sql, param).ToList();
        }

        public static void Reset(params int[] accounts) => Execute(@"
            delete from t_taxcentre_report_field where reportid in (select id from t_taxcentre_report where categoryid in (select category_id from category where accountid=any(@a)));
            delete from t_taxcentre_report where categoryid in (select category_id from category where accountid=any(@a));
            delete from t_taxcentre_category_initdata where accountid=any(@a);
            delete from category where accountid=any(@a);
            delete from legalperson where accountid=any(@a);
            delete from t_account_tax_category where accountid=any(@a);
            delete from t_account_tax_base where accountid=any(@a);
            delete from t_account_employee where accountid=any(@a);
            delete from t_tax_obsolete_records where accountid=any(@a);
            delete from t_taxcentre_data_init where accountid=any(@a);
            delete from t_tax_fee_management where accountid=any(@a);
            delete from list_sale_invoice_detail where invoiceid in (select id from list_sale_invoice where accountid=any(@a));
            delete from list_sale_invoice where accountid=any(@a);
            delete from account where id=any(@a);", new { a = accounts });

        /// <summary>
        /// The code is "A" followed by the id, so account 9105 gets code "A9105", the value batch
        /// declaration later shows as the row's code.
        /// </summary>
        public static void Account(int id, bool deleted = false, int? standardid = null) =>
            Execute("insert into account(id,code,name,standardid,isdeleted) values (@id,@code,@name,@standardid,@deleted)",
                new { id, code = "A" + id, name = "客户" + id, standardid, deleted });

        /// <summary>
        /// The category's code is used as its name as well. Period is a yyyymm number, such as
        /// 209902.
        /// </summary>
        public static void Category(int accountid, long id, string code, DateTime start, DateTime end, int period = 0, bool deleted = false,
                                    int getdatastatus = 0, int declarestatus = 0, string cutpaystate = null, decimal ybtse = 0) =>
            Execute(@"insert into category(category_id,accountid,period,code,name,startdate,enddate,isdeleted,getdatastatus,declarestatus,cutpaystate,ybtse)
                      values (@id,@accountid,@period,@code,@code,@start,@end,@deleted,@getdatastatus,@declarestatus,@cutpaystate,@ybtse)",
                new { id, accountid, period, code, start, end, deleted, getdatastatus, declarestatus, cutpaystate, ybtse });

        /// <summary>
        /// By default an invoice has status 0 and sourceimport 0 and carries the seller tax number
        /// that the seller filter in the range test matches.
        /// </summary>
        public static void Invoice(int accountid, long id, string code, string no, DateTime date, decimal amount,
                                   int status = 0, int sourceimport = 0, string saletaxid = "91440300TEST") =>
            Execute(@"insert into list_sale_invoice(id,accountid,code,no,date,saletaxid,amount,status,sourceimport)
                      values (@id,@accountid,@code,@no,@date,@saletaxid,@amount,@status,@sourceimport)",
                new { id, accountid, code, no, date, saletaxid, amount, status, sourceimport });

        /// <summary>
        /// The returning clause yields the generated id; Single throws unless exactly one row comes
        /// back.
        /// </summary>
        public static long Report(long categoryid, string code, string data, int seq = 0) =>
            Query<long>("insert into t_taxcentre_report(categoryid,code,data,seq) values (@categoryid,@code,@data,@seq) returning id",
                new { categoryid, code, data, seq }).Single();
    }
}
