using System.Collections.Generic;
using System.Data;
using System.Linq;
using BriveLin.Entities.BatchOperation;
using Dapper;
using TaxAffairsCenter.IDAL.BatchOperation;

namespace TaxAffairsCenter.DAL.BatchOperation
{
    /// <summary>
    /// The client list's statistics: how many accounts (not deleted) fall in each type.
    /// </summary>
    public class ProportionDataDAL : BriveLin.Global.BaseClassDAL, IProportionDataDAL
    {
        static readonly string[] ChargeUpNames = { "未收费", "已收费", "待扣费" };

        /// <summary>
        /// 账本构成: the accounts by accounting standard.
        /// </summary>
        public List<ProportionDataDto> GetCusComposeData()
        {
            var sql = @"select count(*) as Quantity,coalesce(a.standardid,0) as TypeId,s.name as TypeName from account a
                        left join standard s on s.id=a.standardid where a.isdeleted=false
                        group by coalesce(a.standardid,0),s.name order by TypeId";
            return DBSql.Query<ProportionDataDto>(sql, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// 收费统计: the accounts by their fees of the period's month (yyyyMM): 0 none, 1 charged,
        /// 2 some to be deducted.
        /// </summary>
        public List<ProportionDataDto> GetChargeUpData(int period)
        {
            var sql = @"select count(*) as Quantity,t.typeid as TypeId from (select a.id,
                        case when not exists (select 1 from t_tax_fee_management f where f.accountid=a.id and f.happen_date>=m.start and f.happen_date<m.start+interval '1 month') then 0
                             when exists (select 1 from t_tax_fee_management f where f.accountid=a.id and f.happen_date>=m.start and f.happen_date<m.start+interval '1 month' and f.status=1) then 2
                             else 1 end as typeid
                        from account a,(select make_date(@period/100,@period%100,1) as start) m where a.isdeleted=false) t
                        group by t.typeid order by t.typeid";
            var list = DBSql.Query<ProportionDataDto>(sql, new { period = period }, commandType: CommandType.Text).ToList();
            list.ForEach(d => d.TypeName = ChargeUpNames[d.TypeId]);
            return list;
        }

        /// <summary>
        /// 申报状态: the accounts by the declaration state of their categories of the period.
        /// </summary>
        public List<ProportionDataDto> GetDeclareStateData(int period)
        {
            return new BatchDeclareDAL().GetDeclareStatusData(period).GroupBy(d => d.DeclareStatus).OrderBy(g => g.Key)
                .Select(g => new ProportionDataDto { Quantity = g.Count(), TypeId = g.Key, TypeName = g.First().DeclareStatusStr }).ToList();
        }
    }
}
