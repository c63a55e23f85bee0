using System;
using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;
using TaxAffairsCenter.IDAL.BatchOperation;
using System.Data;
using System.Linq;
using BriveLin.Entities.TaxAffairsCenter;
using Dapper;

namespace TaxAffairsCenter.DAL.BatchOperation
{
    public class BatchDeclareDAL: BriveLin.Global.BaseClassDAL, IBatchDeclareDAL
    {
        const string categorySql = TTaxcentreCategoryDAL.selectSql + @"where period=@period and isdeleted=false and (@accountid::int is null or accountid=@accountid) order by accountid,code";

        /// <summary>
        /// One row for each account (not deleted), or only for accountid when it is given: its login
        /// and the states and tax due of its categories of the period taken together.
        /// </summary>
        public List<DeclareStatusDataDto> GetDeclareStatusData(int period, int? accountid = null)
        {
            var sql = @"select a.id,a.code,a.name,a.taxid as TaxNo,coalesce(a.standardid,0) as StandardId,
                        coalesce(a.taxpayertypeid,0) as EntPropId,p.name as EntPropName,coalesce(a.enterpriseid,0) as EntTypeId,
                        e.name as EntTypeName,b.declaremethod as LoginMethod,b.username as UserName,b.userpassword as Password
                        from account a left join taxpayertype p on p.id=a.taxpayertypeid left join enterprisetype e on e.id=a.enterpriseid
                        left join t_account_tax_base b on b.accountid=a.id
                        where a.isdeleted=false and (@accountid::int is null or a.id=@accountid) order by a.id;" + categorySql;
            using (var result = DBSql.QueryMultiple(sql, new { period = period, accountid = accountid }, commandType: CommandType.Text))
            {
                var rows = result.Read<DeclareStatusDataDto>().ToList();
                var categories = result.Read<TTaxcentreCategory>().ToLookup(c => c.accountid);
                foreach (var row in rows)
                {
                    var own = categories[row.Id].ToList();
                    row.GetDataStatus = getGetDataStatus(own.Select(c => c.getdatastatus).ToList());
                    row.GetDataStatusStr = GetDataStatusNames[row.GetDataStatus];
                    row.DeclareStatus = getDeclareStatus(own.Select(c => c.declarestatus).ToList());
                    row.DeclareStatusStr = DeclareStatusNames[row.DeclareStatus];
                    row.CutPayState = getCutPayState(own.Select(c => c.cutpaystate).ToList());
                    row.ToDeclareTaxAmount = own.Sum(c => c.ybtse).ToString("0.00");
                }
                return rows;
            }
        }

        [Obsolete]
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetPeriodCategories(int period, int accountid)
        {
            return DBSql.Query<TTaxcentreCategory>(categorySql, new { period = period, accountid = (int?)accountid }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// Names of the states that the reducers give.
        /// </summary>
        static readonly string[] GetDataStatusNames = { "未取数", "部分取数", "已取数" };

        static readonly string[] DeclareStatusNames = { "未申报", "部分申报", "已申报", "申报失败" };

        /// <summary>
        /// 2 when every category is collected, 0 when none is (or there are none), else 1 (partly).
        /// </summary>
        int getGetDataStatus(List<int> statusLst)
        {
            if (statusLst.Count > 0 && statusLst.All(s => s == 2)) return 2;
            return statusLst.All(s => s == 0) ? 0 : 1;
        }

        /// <summary>
        /// 3 when one declaration failed; else 2 when every category is declared, 0 when none is (or
        /// there are none), else 1 (partly).
        /// </summary>
        int getDeclareStatus(List<int> statusLst)
        {
            if (statusLst.Contains(3)) return 3;
            if (statusLst.Count > 0 && statusLst.All(s => s == 2)) return 2;
            return statusLst.All(s => s == 0) ? 0 : 1;
        }

        /// <summary>
        /// 未缴款 while one category is unpaid, else 已缴款 when one was paid, else 无需缴款 when a
        /// category has a state; empty when none has.
        /// </summary>
        string getCutPayState(List<string> statusLst)
        {
            var states = statusLst.Where(s => !string.IsNullOrEmpty(s)).ToList();
            if (states.Contains("未缴款")) return "未缴款";
            if (states.Contains("已缴款")) return "已缴款";
            return states.Count > 0 ? "无需缴款" : "";
        }
         
    }
}
