using Finance.Entities.SocialInsurance;
using System;
using System.Collections.Generic;

namespace Finance.IDAL.SocialInsurance
{
    /// <summary>
    /// Staff records, with each member keyed by a long id and identified by a unique job number.
    /// </summary>
    public interface IStaffDAL
    {
        /// <summary>
        /// 获取所有在册员工信息
        /// </summary>
        /// <returns></returns>
        List<global::Finance.Entities.SocialInsurance.StaffBase> GetAllStaffs(global::Finance.Entities.SocialInsurance.StaffBase staff);

        /// <summary>
        /// 获取所有不在册员工编号
        /// </summary>
        /// <returns></returns>
        List<string> GetAllStaffJobNumbers();

        /// <summary>
        /// 获取不在工资表里的员工编号和名字
        /// </summary>
        /// <returns></returns>
        List<StaffBase> GetAllStaffsNotInSalaryList(long salarymainid,string jobnumber=null,string stafname=null);

        /// <summary>
        /// 获取应该从工资表中移除的员工
        /// </summary>
        /// <returns></returns>
        List<String> GetAllStaffsInSalaryShouldDeleteList();

        /// <summary>
        /// 验证员工工号是否已经存在
        /// </summary>
        /// <param name="name"></param>
        bool CheckStaffIsExist(string name);


        /// <summary>
        /// 根据员工ID查询当前员工
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        global::Finance.Entities.SocialInsurance.StaffBase GetStaffById(long id);


        /// <summary>
        /// 添加员工信息
        /// </summary>
        /// <param name="Staff"></param>
        void AddStaff(global::Finance.Entities.SocialInsurance.StaffBase Staff);

        /// <summary>
        /// 编辑员工信息
        /// </summary>
        /// <param name="Staff"></param>
        void EditStaff(global::Finance.Entities.SocialInsurance.StaffBase Staff);

        /// <summary>
        /// 删除员工信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteStaff(long id);

        /// <summary>
        /// 改变在册状态
        /// </summary>
        /// <param name="id"></param>
        void ChangeStaffState(long id);

        /// <summary>
        /// Lists the identity document types available for staff records.
        /// </summary>
        List<global::Finance.Entities.SocialInsurance.BaseCredentialType> GetAllCredentialTypes();
    }
}
