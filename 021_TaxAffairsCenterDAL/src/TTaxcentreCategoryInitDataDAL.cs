/*
 * Reads and stores a category's opening data in t_taxcentre_category_initdata. There is one row
 * per category id, which the upsert's conflict target on categoryid relies on.
 */
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Entities;
using System.Data;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class TTaxcentreCategoryInitDataDAL : BriveLin.Global.BaseClassDAL, ITTaxcentreCategoryInitDataDAL
    {

        /// <summary>
        /// Null when the category has no opening data.
        /// </summary>
        public TTaxcentreCategoryInitData GetData(long categoryid)
        {
            var sql = "select * from t_taxcentre_category_initdata where categoryid=@categoryid";
            return DBSql.QueryFirstOrDefault<TTaxcentreCategoryInitData>(sql, new { categoryid = categoryid }, commandType: CommandType.Text);
        }

        /// <summary>
        /// Stores initData as the category's opening data, in place of what it held.
        /// </summary>
        public void SaveData(long categoryid, string initData)
        {
            // accountid is taken from the category table. For an unknown category id the scalar
            // subquery yields null. On conflict only curinitdata and createtime change, so the
            // accountid stored by the first save stays.
            var sql = @"insert into t_taxcentre_category_initdata(categoryid,accountid,curinitdata,createtime)
                        values (@categoryid,(select accountid from category where category_id=@categoryid),@initData,now())
                        on conflict (categoryid) do update set curinitdata=excluded.curinitdata,createtime=excluded.createtime";
            DBSql.Execute(sql, new { categoryid = categoryid, initData = initData }, commandType: CommandType.Text);
        }
    }
}
