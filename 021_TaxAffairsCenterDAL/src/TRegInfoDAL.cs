using TaxAffairsCenter.IDAL;
using System.Data;
using Dapper;
 
namespace TaxAffairsCenter.DAL
{
    public class TRegInfoDAL : BriveLin.Global.BaseClassDAL, ITRegInfoDAL
    { 
 
        /// <summary>
        /// The saved key; null when none was saved.
        /// </summary>
        public string GetRegKey()
        {
            return DBSql.QueryFirstOrDefault<string>("select regkey from t_reg_info where id=1", commandType: CommandType.Text);
        }

        /// <summary>
        /// Saves the key and identity number in the one row, in place of what it held.
        /// </summary>
        public void SaveBaseInfo(string regKey, string identityNo)
        {
            var sql = @"insert into t_reg_info(id,regkey,identityno) values (1,@regKey,@identityNo)
                        on conflict (id) do update set regkey=excluded.regkey,identityno=excluded.identityno";
            DBSql.Execute(sql, new { regKey = regKey, identityNo = identityNo }, commandType: CommandType.Text);
        }
    }
}
