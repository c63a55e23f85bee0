/*
 * Tax-centre data access that deletes category rows in bulk and creates a missing legal-person row
 * for an account. The creating method reads the account's own row, a default template and the
 * first period in one batch. It inserts a copy of the template only when the account has no row
 * yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using BriveLin.Global;
using Npgsql;
using Dapper;
using Snowflake.Net;
using Manager.Entities;
using NorsaLin.Entities;

namespace Manager.DAL
{
    public class TaxCentreDAL : BaseClassDAL
    {
        IdWorker worker;
        public void DeleteGeneratedDeclareData(List<AccountCategory> toDeleteCategories)
        {
            // An empty list returns without touching the database; otherwise every id is sent in
            // one statement.
            if (toDeleteCategories.Count > 0)
            {

                // The any(@ids) form matches against the whole id array, so ids {3, 7} delete both
                // categories in a single call.
                var sql = "delete from category where category_id = any(@ids)";
                DBSql.Execute(sql, new { ids = (from n in toDeleteCategories select n.categoryId).ToArray() }, commandType: CommandType.Text);

            }

        }

        public void SignNotInit(int accountid)
        {
            var sql = @"select name,legal_person_id as LegalPersonId,address,telephone,fax,
                       opposite_account At,opposite_account_number AccountNumber
                       from legalperson where accountid=@accountid;
                       select name,legal_person_id as LegalPersonId,address,telephone,fax,
                       opposite_account At,opposite_account_number AccountNumber from
                       legalperson_template where is_default=true;
                       select firstperiod  from setting_info;";
            // The batch returns three result sets in order: the account's own row, the default
            // template, then the first period; reads must follow that order. Disposing the reader
            // closes the connection where only the first set is read.
            using var result = DBSql.QueryMultiple(sql, new { accountid = accountid }, commandType: CommandType.Text);
            var legal = result.Read<SignInformationInit>().FirstOrDefault();
            // When the account already has a row, nothing happens, so a second call for the same
            // account does nothing.
            if (legal == null)
            {
                var defaultTemplate = result.Read<SignInformationInit>().FirstOrDefault();
                // ReadFirst throws if setting_info is empty; only the first row's period is used.
                var firstperiod = result.ReadFirst<DateTime>();
                sql = @"insert into  legalperson(name,address,telephone,fax,opposite_account,opposite_account_number,accountid,firstperiod)
                        values (@name,@address,@telephone,@fax,@opposite_account,@opposite_account_number,@accountid,@firstperiod);";
                // The aliases At and AccountNumber map back to opposite_account and
                // opposite_account_number, so the new row mirrors the template plus the account id
                // and first period.
                DBSql.Execute(sql, new
                {
                    accountid = accountid,
                    name = defaultTemplate.Name,
                    address = defaultTemplate.Address,
                    telephone = defaultTemplate.Telephone,
                    fax = defaultTemplate.Fax,
                    opposite_account = defaultTemplate.At,
                    opposite_account_number = defaultTemplate.AccountNumber,
                    firstperiod = firstperiod
                }, commandType: CommandType.Text);
            }

        }
    }


}
