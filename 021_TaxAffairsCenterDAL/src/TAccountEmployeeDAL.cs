/*
 * Reads and writes an account's monthly employee counts in t_account_employee. The entity is
 * passed straight to Dapper as the parameter object, so its accountid, month and quantity
 * properties, and id for updates, must keep these names.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class TAccountEmployeeDAL : BriveLin.Global.BaseClassDAL, ITAccountEmployeeDAL
    {
        public void AddAccountEmployee(BriveLin.Entities.TaxAffairsCenter.AccountEmployee accountEmployee)
        {
            // id is not in the column list and is not read back, so the table supplies it and the
            // passed entity keeps whatever id it had.
            var sql = "insert into t_account_employee(accountid,month,quantity) values (@accountid,@month,@quantity)";
            DBSql.Execute(sql, accountEmployee, commandType: CommandType.Text);
        }

        /// <summary>
        /// The account's monthly counts, by month.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.AccountEmployee> GetAccountEmployees(int accountid)
        {
            var sql = "select * from t_account_employee where accountid=@accountid order by month";
            return DBSql.Query<AccountEmployee>(sql, new { accountid = accountid }, commandType: CommandType.Text).ToList();
        }

        public void UpdateAccountEmployee(BriveLin.Entities.TaxAffairsCenter.AccountEmployee accountEmployee)
        {
            // Matches on id only and rewrites all three columns. An id that matches no row changes
            // nothing and raises no error, because the affected count is ignored.
            var sql = "update t_account_employee set accountid=@accountid,month=@month,quantity=@quantity where id=@id";
            DBSql.Execute(sql, accountEmployee, commandType: CommandType.Text);
        }
    }
}
