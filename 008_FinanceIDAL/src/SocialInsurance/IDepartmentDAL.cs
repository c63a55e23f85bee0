using System.Collections.Generic;

namespace Finance.IDAL.SocialInsurance
{
    /// <summary>
    /// Department data for payroll and social insurance, with departments keyed by an int id.
    /// </summary>
    public interface IDepartmentDAL
    {
        /// <summary>
        /// 获取所有部门
        /// </summary>
        /// <returns></returns>
        List<global::Finance.Entities.SocialInsurance.DepartmentBase> GetAllDepartments();

        /// <summary>
        /// 获取所有部门编码
        /// </summary>
        /// <returns></returns>
        List<string> GetAllDepartmentCodes();

        /// <summary>
        /// 验证部门名称是否已经存在
        /// </summary>
        /// <param name="departmentname"></param>
        /// <returns></returns>
        bool CheckDepartmentIsExist(string departmentname);

        /// <summary>
        /// 根据部门ID查询部门
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        global::Finance.Entities.SocialInsurance.DepartmentBase GetDepartmentById(int id);


        /// <summary>
        /// 添加部门信息
        /// </summary>
        /// <param name="department"></param>
        void AddDepartment(global::Finance.Entities.SocialInsurance.DepartmentBase department);

        /// <summary>
        /// 编辑部门信息
        /// </summary>
        /// <param name="department"></param>
        void EditDepartment(global::Finance.Entities.SocialInsurance.DepartmentBase department);

        /// <summary>
        /// 删除部门信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteDepartment(int id);
    }
}
