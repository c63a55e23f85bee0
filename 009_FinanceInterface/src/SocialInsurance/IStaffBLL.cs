/*
 * Staff are read, edited and deleted by long id. The interface also lists staff, job numbers and
 * credential types, checks a name, and changes a staff member's state.
 */
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;
using Finance.Entities.SocialInsurance;

namespace Finance.Interface.SocialInsurance
{
    public interface IStaffBLL
    {
        List<StaffBase> GetAllStaffs(StaffBase staff);

        List<string> GetAllStaffJobNumbers();

        /// <summary>
        /// salarymainid is required, while jobnumber and stafname default to null.
        /// </summary>
        List<StaffBase> GetAllStaffsNotInSalaryList(long salarymainid,string jobnumber = null,string stafname = null);

        List<string> GetAllStaffsInSalaryShouldDeleteList();

        bool CheckStaffIsExist(string name);

        StaffBase GetStaffById(long id);

        void AddStaff(StaffBase Staff);

        void EditStaff(StaffBase Staff);

        void DeleteStaff(long id);

        /// <summary>
        /// Takes only an id, so the caller does not pass the new state.
        /// </summary>
        void ChangeStaffState(long id);

        List<BaseCredentialType> GetAllCredentialTypes();

    }
}
