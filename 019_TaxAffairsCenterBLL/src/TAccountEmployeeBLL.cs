using System.Collections.Generic;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using Entity = BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.BLL
{
    public class TAccountEmployeeBLL : ITAccountEmployeeBLL
    {
        readonly ITAccountEmployeeDAL dal;

        public void AddAccountEmployee(Entity.AccountEmployee accountEmployee)
        {
        }

        public List<Entity.AccountEmployee> GetAccountEmployees(int accountid)
        {
            return null;
        }

        public void UpdateAccountEmployee(Entity.AccountEmployee accountEmployee)
        {
        }
    }
}
