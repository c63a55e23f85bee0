/*
 * Departments are read and deleted by int id. Departments can also be listed in full or as codes
 * only, and a name can be checked for existence.
 */
using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace Finance.Interface.SocialInsurance
{
    public interface IDepartmentBLL
    {
        List<DepartmentBase> GetAllDepartments();

        List<string> GetAllDepartmentCodes();

        /// <summary>
        /// Checks by department name, not by code.
        /// </summary>
        bool CheckDepartmentIsExist(string departmentname);

        DepartmentBase GetDepartmentById(int id);

        void AddDepartment(DepartmentBase department);

        void EditDepartment(DepartmentBase department);

        void DeleteDepartment(int id);
    }
}
