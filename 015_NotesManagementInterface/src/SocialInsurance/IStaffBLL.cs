using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 员工BLL接口类
    /// </summary>
    public interface IStaffBLL
    {
        /// <summary>
        /// 查询当前企业所有员工
        /// </summary>
        /// <returns></returns>
        List<StaffBase> GetAllStaffs(StaffBase staff);

        /// <summary>
        /// 获取所有员工工号,不能为空
        /// </summary>
        /// <returns></returns>
        List<string> GetAllStaffJobNumbers();

        /// <summary>
        /// 查询不在工资列表中所有员工
        /// </summary>
        /// <returns></returns>
        List<StaffBase> GetAllStaffsNotInSalaryList(long salarymainid, string jobnumber = null, string stafname = null);

        /// <summary>
        /// 获取所有在工资单中被删除的员工
        /// </summary>
        /// <returns></returns>
        List<string> GetAllStaffsInSalaryShouldDeleteList();

        /// <summary>
        /// 判断员工是否已经存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool CheckStaffIsExist(string name);

        /// <summary>
        /// 根据员工Id查询员工
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        StaffBase GetStaffById(long id);

        /// <summary>
        /// 新建员工
        /// </summary>
        /// <returns></returns>
        void AddStaff(StaffBase Staff);

        /// <summary>
        /// 编辑员工
        /// </summary>
        /// <param name="Staff"></param>
        void EditStaff(StaffBase Staff);

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="id"></param>
        void DeleteStaff(long id);

        /// <summary>
        /// 修改员工状态
        /// </summary>
        /// <param name="id"></param>
        void ChangeStaffState(long id);

        /// <summary>
        /// 获取所有证件类型
        /// </summary>
        /// <returns></returns>
        List<BaseCredentialType> GetAllCredentialTypes();
    }
}
