/*
 * Adds, lists and updates account employees by handing each call to a TAccountEmployeeDAL built in
 * the constructor. The entity objects are passed on unchanged, and nothing is validated at this
 * layer.
 */
using System.Collections.Generic;
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;
using Entity = BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.BLL
{
    public class TAccountEmployeeBLL : ITAccountEmployeeBLL
    {
        readonly ITAccountEmployeeDAL dal;

        public TAccountEmployeeBLL()
        {
            dal = new TAccountEmployeeDAL();
        }

        public void AddAccountEmployee(Entity.AccountEmployee accountEmployee)
        {
            dal.AddAccountEmployee(accountEmployee);
        }

        /// <summary>
        /// The list comes straight from the data layer for the given accountid.
        /// </summary>
        public List<Entity.AccountEmployee> GetAccountEmployees(int accountid)
        {
            return dal.GetAccountEmployees(accountid);
        }

        public void UpdateAccountEmployee(Entity.AccountEmployee accountEmployee)
        {
            dal.UpdateAccountEmployee(accountEmployee);
        }
    }
}
