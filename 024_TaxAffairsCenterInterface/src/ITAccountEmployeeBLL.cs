/*
 * Declares adding, updating and listing the employees of an account.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    /// <summary>
    /// 账套下的员工信息
    /// </summary>
    public interface ITAccountEmployeeBLL
    {
        void AddAccountEmployee(AccountEmployee accountEmployee);

        void UpdateAccountEmployee(AccountEmployee accountEmployee);

        /// <summary>
        /// Employees are listed by account id; add and update take the whole employee object.
        /// </summary>
        List<AccountEmployee> GetAccountEmployees(int accountid);
    }
}
