/*
 * Maintains an account's tax categories in t_account_tax_category. The single and batch adds share
 * one insert statement, and deletion is soft through isdeleted. The account's list skips deleted
 * rows, while the name lookup by code can still fall back to a deleted row when no live one has
 * that code.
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
    public class TAccountTaxCategoryDAL : BriveLin.Global.BaseClassDAL, ITAccountTaxCategoryDAL
    {

        /// <summary>
        /// isdeleted is taken from the entity, so a category can be inserted already marked
        /// deleted.
        /// </summary>
        const string insertSql = @"insert into t_account_tax_category(accountid,custype,periodtype,code,name,isdeleted)
                                   values (@accountid,@custype,@periodtype,@code,@name,@isdeleted);";

        public void AddAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc)
        {
            DBSql.Execute(insertSql, atc, commandType: CommandType.Text);
        }

        /// <summary>
        /// One insert for each category of the list.
        /// </summary>
        public void BatchAddAccountTaxCagetory(List<BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory> acts)
        {
            // Dapper runs the insert once for each element of the list, so an empty list inserts
            // nothing.
            DBSql.Execute(insertSql, acts, commandType: CommandType.Text);
        }

        /// <summary>
        /// Marks the category deleted (isdeleted); the row stays.
        /// </summary>
        public void DeleteAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc)
        {
            // Only the entity's id is read; every other property is ignored.
            DBSql.Execute("update t_account_tax_category set isdeleted=true where id=@id", new { id = atc.id }, commandType: CommandType.Text);
        }
             

        /// <summary>
        /// The account's categories that are not deleted.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory> GetAccountTaxCagetory(int accountid)
        {
            var sql = "select * from t_account_tax_category where accountid=@accountid and isdeleted=false order by id";
            return DBSql.Query<AccountTaxCategory>(sql, new { accountid = accountid }, commandType: CommandType.Text).ToList();
        }

        public void ModifyAccountTaxCagetory(BriveLin.Entities.TaxAffairsCenter.AccountTaxCategory atc)
        {
            // isdeleted is written as well, so this update can also restore a deleted category or
            // delete a live one.
            var sql = @"update t_account_tax_category set accountid=@accountid,custype=@custype,periodtype=@periodtype,
                        code=@code,name=@name,isdeleted=@isdeleted where id=@id";
            DBSql.Execute(sql, atc, commandType: CommandType.Text);
        }

        /// <summary>
        /// The name that the code's categories carry; null for an unknown code.
        /// </summary>
        public string GetTaxName(string code)
        {
            // Ordering by isdeleted puts false before true, so a live category's name wins over a
            // deleted one. Among rows with the same flag, the lowest id wins.
            var sql = "select name from t_account_tax_category where code=@code order by isdeleted, id limit 1";
            return DBSql.QueryFirstOrDefault<string>(sql, new { code = code }, commandType: CommandType.Text);
        }
    }
}
