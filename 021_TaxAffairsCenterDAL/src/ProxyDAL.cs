using NorsaLin.Entities;
using TaxAffairsCenter.IDAL;
using System;
using System.Data;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    public class ProxyDAL : BriveLin.Global.BaseClassDAL, IProxyDAL
    {
        /// <summary>
        /// Updates the registration's proxy tax number, login password and identity number; the
        /// first save makes the registration, under a new id.
        /// </summary>
        public void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd, string identityNo)
        {
            var sql = @"with u as (update t_proxy_channel_reg set proxytaxno=@proxyTaxNo,proxyloginpwd=@proxyLoginPwd,legalidentityno=@identityNo returning id)
                        insert into t_proxy_channel_reg(id,proxytaxno,proxyloginpwd,legalidentityno)
                        select @id,@proxyTaxNo,@proxyLoginPwd,@identityNo where not exists (select 1 from u)";
            DBSql.Execute(sql, new { id = Guid.NewGuid().ToString("N"), proxyTaxNo = proxyTaxNo, proxyLoginPwd = proxyLoginPwd, identityNo = identityNo }, commandType: CommandType.Text);
        }

        /// <summary>
        /// Null when nothing was saved.
        /// </summary>
        public ProxyChannelReg GetProxyChannelReg()
        {
            return DBSql.QueryFirstOrDefault<ProxyChannelReg>("select * from t_proxy_channel_reg limit 1", commandType: CommandType.Text);
        }
      }
}
