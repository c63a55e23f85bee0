using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 部门BLL接口类
    /// </summary>
    public interface IDepartmentBLL
    {
        /// <summary>
        /// 查询当前企业所有部门(名称、编码、备注、操作)
        /// </summary>
        /// <returns></returns>
        List<DepartmentBase> GetAllDepartments();

        /// <summary>
        /// 获取所有的部门编码
        /// </summary>
        /// <returns></returns>
        List<string> GetAllDepartmentCodes();

        /// <summary>
        /// 判断部门名称是否已存在
        /// </summary>
        /// <param name="departmentname"></param>
        /// <returns></returns>
        bool CheckDepartmentIsExist(string departmentname);

        /// <summary>
        /// 根据部门Id查询部门
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        DepartmentBase GetDepartmentById(int id);

        /// <summary>
        /// 新建部门
        /// </summary>
        /// <returns></returns>
        void AddDepartment(DepartmentBase department);

        /// <summary>
        /// 编辑部门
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
