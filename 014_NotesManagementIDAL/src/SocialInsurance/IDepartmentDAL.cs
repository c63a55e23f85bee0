using Finance.Entities.SocialInsurance;
using System.Collections.Generic;

namespace NotesManagement.IDAL.SocialInsurance
{
    /// <summary>
    /// Data-access contract for departments used by social-insurance payroll.
    /// </summary>
    public interface IDepartmentDAL
    {
        /// <summary>
        /// Returns every department; unlike CheckDepartmentIsExist, which matches by name, this
        /// takes no filter.
        /// </summary>
        List<DepartmentBase> GetAllDepartments();

        /// <summary>
        /// 获取所有部门编码
        /// </summary>
        /// <returns></returns>
        List<string> GetAllDepartmentCodes();

        /// <summary>
        /// 通过名称判断是否存在部门
        /// </summary>
        /// <param name="departmentname"></param>
        /// <returns></returns>
        bool CheckDepartmentIsExist(string departmentname);

        /// <summary>
        /// 通过id得到部门
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DepartmentBase GetDepartmentById(int id);

        /// <summary>
        /// 增加部门
        /// </summary>
        /// <param name="department"></param>
        void AddDepartment(DepartmentBase department);

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="department"></param>
        void EditDepartment(DepartmentBase department);

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id"></param>
        void DeleteDepartment(int id);
    }
}
