using Finance.Entities.SocialInsurance;
using System.Collections.Generic;

namespace NotesManagement.IDAL.SocialInsurance
{
    /// <summary>
    /// Data-access contract for staff, their in-service state and credential types.
    /// </summary>
    public interface IStaffDAL
    {
        /// <summary>
        /// The staff argument acts as a filter object for the query rather than a record to store.
        /// </summary>
        List<StaffBase> GetAllStaffs(StaffBase staff);

        /// <summary>
        /// 获取系统保存的所有员工工号
        /// </summary>
        /// <returns></returns>
        List<string> GetAllStaffJobNumbers();

        /// <summary>
        /// 得到所有不在工资清单中的员工
        /// </summary>
        /// <param name="salarymainid"></param>
        /// <param name="jobnumber"></param>
        /// <param name="stafname"></param>
        /// <returns></returns>
        List<StaffBase> GetAllStaffsNotInSalaryList(long salarymainid, string jobnumber = null, string stafname = null);

        /// <summary>
        /// 得到工资清单中应该删除的所有员工
        /// </summary>
        /// <returns></returns>
        List<string> GetAllStaffsInSalaryShouldDeleteList();

        /// <summary>
        /// 通过姓名判断是否存在员工
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool CheckStaffIsExist(string name);

        /// <summary>
        /// 通过id得到员工
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        StaffBase GetStaffById(long id);

        /// <summary>
        /// 增加员工
        /// </summary>
        /// <param name="Staff"></param>
        void AddStaff(StaffBase Staff);

        /// <summary>
        /// 修改员工
        /// </summary>
        /// <param name="Staff"></param>
        void EditStaff(StaffBase Staff);

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="id"></param>
        void DeleteStaff(long id);

        /// <summary>
        /// 修改员工的在职状态
        /// </summary>
        /// <param name="id"></param>
        void ChangeStaffState(long id);

        /// <summary>
        /// 得到所有证件类型
        /// </summary>
        /// <returns></returns>
        List<BaseCredentialType> GetAllCredentialTypes();
    }
}
