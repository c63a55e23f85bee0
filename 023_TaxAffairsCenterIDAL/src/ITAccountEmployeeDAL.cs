using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 账户从业人员数据
    /// </summary>
    public interface ITAccountEmployeeDAL
    {
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="accountEmployee"></param>
        void AddAccountEmployee(AccountEmployee accountEmployee);

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="accountEmployee"></param>
        void UpdateAccountEmployee(AccountEmployee accountEmployee);

        /// <summary>
        /// 获取账户从业人员数据
        /// </summary>
        /// <param name="accountid"></param>
        /// <returns></returns>
        List<AccountEmployee> GetAccountEmployees(int accountid);
    }
}
