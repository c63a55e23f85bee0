using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;
using Snowflake.Net;
using TaxAffairsCenter.Entities;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    /// <summary>
    /// The per-period categories are the rows of the table category; worker makes the ids of the
    /// obsolete records.
    /// </summary>
    public class TTaxcentreCategoryDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreCategoryDAL
    {
        static readonly IdWorker worker = new IdWorker(1, 1);

        internal const string selectSql = @"select category_id as id,accountid,period,code,name,startdate,enddate,getdatastatus,
                                   declarestatus,cutpaystate,ybtse,isdeleted from category ";

        /// <summary>
        /// The opening data of a category is what the forms of the account's previous category of the
        /// same code hold ({form code: data}, "{}" when there is none).
        /// </summary>
        public void GenerateInitData(BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory category)
        {
            var sql = @"insert into t_taxcentre_category_initdata(categoryid,accountid,curinitdata,createtime)
                        values (@id,@accountid,coalesce((select json_object_agg(r.code,r.data)::text from t_taxcentre_report r
                            where r.categoryid=(select p.category_id from category p where p.accountid=@accountid and p.code=@code
                                and p.enddate<@startdate and p.isdeleted=false order by p.enddate desc limit 1)),'{}'),now())
                        on conflict (categoryid) do update set curinitdata=excluded.curinitdata,createtime=excluded.createtime";
            DBSql.Execute(sql, new { id = category.id, accountid = category.accountid, code = category.code, startdate = category.startdate }, commandType: CommandType.Text);
        }

        /// <summary>
        /// The categories of every account that lie within startDate..endDate, both days included.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetCurrentPeriodAllTaxCategories(DateTime startDate, DateTime endDate)
        {
            var sql = selectSql + "where startdate>=@startDate and enddate<=@endDate and isdeleted=false order by accountid,code";
            return DBSql.Query<TTaxcentreCategory>(sql, new { startDate = startDate.Date, endDate = endDate.Date }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// The account's categories of the period that ends on enddate; only those of code when a code
        /// is given.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetCurrentPeriodTaxCagetories(int accountid, DateTime enddate, string code = "")
        {
            var sql = selectSql + "where accountid=@accountid and enddate=@enddate and isdeleted=false";
            if (!string.IsNullOrEmpty(code))
                sql += " and code=@code";
            return DBSql.Query<TTaxcentreCategory>(sql + " order by code", new { accountid = accountid, enddate = enddate.Date, code = code }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// Null for an id that does not exist.
        /// </summary>
        public TTaxcentreCategory GetTaxCategory(long categoryId)
        {
            return DBSql.QueryFirstOrDefault<TTaxcentreCategory>(selectSql + "where category_id=@id", new { id = categoryId }, commandType: CommandType.Text);
        }

        public void UpdateTaxCategory(BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory category)
        {
            var sql = @"update category set accountid=@accountid,period=@period,code=@code,name=@name,startdate=@startdate,
                        enddate=@enddate,getdatastatus=@getdatastatus,declarestatus=@declarestatus,cutpaystate=@cutpaystate,
                        ybtse=@ybtse,isdeleted=@isdeleted where category_id=@id";
            DBSql.Execute(sql, category, commandType: CommandType.Text);
        }

        /// <summary>
        /// Stores the record under a new snowflake id, which it also gets.
        /// </summary>
        public void AddTaxObsoleteRecord(TTaxObsoleteRecords record)
        {
            record.id = worker.NextId();
            var sql = @"insert into t_tax_obsolete_records(id,clienthid,accountid,code,createtime,startdate,enddate,reason,userid,isupload)
                        values (@id,@clienthid,@accountid,@code,@createtime,@startdate,@enddate,@reason,@userid,@isupload)";
            DBSql.Execute(sql, record, commandType: CommandType.Text);
        }
    }
}
