using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;

namespace TaxAffairsCenter.DAL
{
    public class TAccountEmployeeDAL : BriveLin.Global.BaseClassDAL, ITAccountEmployeeDAL
    {
        /// <summary>
        /// Returns nothing and writes no row, so a caller gets no generated key back.
        /// </summary>
        public void AddAccountEmployee(BriveLin.Entities.TaxAffairsCenter.AccountEmployee accountEmployee)
        { }

        /// <summary>
        /// Always returns null, not an empty list; callers must null-check before iterating.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.AccountEmployee> GetAccountEmployees(int accountid)
        { return null; }

        /// <summary>
        /// Has no effect on any stored employee and reports no outcome.
        /// </summary>
        public void UpdateAccountEmployee(BriveLin.Entities.TaxAffairsCenter.AccountEmployee accountEmployee)
        { }
    }
}
