/*
 * Keeps one settings row per account in t_account_tax_base: login method and credentials, taxpayer
 * flags, operator details and a registration sequence number. GetAccountTaxBase reads the whole
 * row, and UpdateAccountTaxBase upserts it on accountid. The sequence number is written only by
 * UpdateDjxh, so a later settings save leaves it as it was.
 */
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;
using System.Data;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class TAccountTaxBaseDAL : BriveLin.Global.BaseClassDAL, ITAccountTaxBaseDAL
    {
        /// <summary>
        /// The account's settings; null when none were saved.
        /// </summary>
        public AccountTaxBase GetAccountTaxBase(int accountid)
        {
            // The save's on conflict (accountid) needs a unique constraint on accountid, so at
            // most one row can match here.
            var sql = "select * from t_account_tax_base where accountid=@accountid";
            return DBSql.QueryFirstOrDefault<AccountTaxBase>(sql, new { accountid = accountid }, commandType: CommandType.Text);
        }

        /// <summary>
        /// Saves the account's settings: the first save inserts them, a later one updates them.
        /// </summary>
        public void UpdateAccountTaxBase(AccountTaxBase baseSettings)
        {
            // On conflict every listed column takes the new value, so null or default properties
            // of baseSettings overwrite stored ones. For example, saving with certpassword null
            // clears a stored certificate password. djxh is in neither list, so an existing value
            // survives and a first insert leaves it at the column default.
            var sql = @"insert into t_account_tax_base(accountid,declaremethod,username,userpassword,certpassword,isgoods,isserv,
                        collectmethod,approvalamount,isdiff,ishightech,issmallprofit,istechnological,isshareholding,isdeduction,
                        operatorman,operatorcardno,islifeservice,rsv1,rsv2,rsv3)
                        values (@accountid,@declaremethod,@username,@userpassword,@certpassword,@isgoods,@isserv,
                        @collectmethod,@approvalamount,@isdiff,@ishightech,@issmallprofit,@istechnological,@isshareholding,@isdeduction,
                        @operatorman,@operatorcardno,@islifeservice,@rsv1,@rsv2,@rsv3)
                        on conflict (accountid) do update set declaremethod=excluded.declaremethod,username=excluded.username,
                        userpassword=excluded.userpassword,certpassword=excluded.certpassword,isgoods=excluded.isgoods,
                        isserv=excluded.isserv,collectmethod=excluded.collectmethod,approvalamount=excluded.approvalamount,
                        isdiff=excluded.isdiff,ishightech=excluded.ishightech,issmallprofit=excluded.issmallprofit,
                        istechnological=excluded.istechnological,isshareholding=excluded.isshareholding,
                        isdeduction=excluded.isdeduction,operatorman=excluded.operatorman,operatorcardno=excluded.operatorcardno,
                        islifeservice=excluded.islifeservice,rsv1=excluded.rsv1,rsv2=excluded.rsv2,rsv3=excluded.rsv3";
            DBSql.Execute(sql, baseSettings, commandType: CommandType.Text);
        }

        /// <summary>
        /// Stores the registration sequence number (登记序号) beside the account's settings.
        /// </summary>
        public void UpdateDjxh(int accountid, string djxh)
        {
            // This is a plain update, not an upsert. If the account has no settings row yet, no
            // row changes and the number is lost, so UpdateAccountTaxBase has to run first.
            var sql = "update t_account_tax_base set djxh=@djxh where accountid=@accountid";
            DBSql.Execute(sql, new { accountid = accountid, djxh = djxh }, commandType: CommandType.Text);
        }
    }
}
