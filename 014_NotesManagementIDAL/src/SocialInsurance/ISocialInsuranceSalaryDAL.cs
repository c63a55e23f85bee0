using NorsaLin.Entities.Transition;
using Finance.Entities.SocialInsurance;
using Finance.Entities.SocialInsurance.Dto;
using System.Collections.Generic;

namespace NotesManagement.IDAL.SocialInsurance
{
    /// <summary>
    /// Data-access contract for social-insurance payroll: salary records per period, salary
    /// details, and voucher and payment records.
    /// </summary>
    public interface ISocialInsuranceSalaryDAL
    {
        /// <summary>
        /// 通过时间得到社保工资记录
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalaryByPeriod(int period);

        /// <summary>
        /// 通过时间,人员姓名得到工资明细表记录
        /// </summary>
        /// <param name="period"></param>
        /// <param name="stafname"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDetails> GetSocialInsuranceSalaryDetails(int period, string stafname, bool isdeleted = false);

        /// <summary>
        /// 更新工资明细信息
        /// </summary>
        /// <param name="salaryDetails"></param>
        void UpdateSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 增加工资明细信息
        /// </summary>
        /// <param name="salaryDetails"></param>
        void AddSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 更新社保工资记录
        /// </summary>
        /// <param name="period"></param>
        void UpdateSocialInsuranceSalary(int period);

        /// <summary>
        /// 得到社保工资记录
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalary(int month);

        /// <summary>
        /// 得到社保工资记录列表(未申请社保)
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryNoIssueList();

        /// <summary>
        /// 得到人员工资记录列表
        /// </summary>
        /// <param name="periodlist"></param>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryList(string periodlist);

        /// <summary>
        /// 得到人员工资记录列表（未缴纳）
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetInsuranceNoPayList();


        /// <summary>
        /// 得到人员工资明细表详情列表
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(List<int> months);

        /// <summary>
        /// 得到人员工资明细表详情列表
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(int month);

        /// <summary>
        /// 回写凭证id
        /// </summary>
        /// <param name="salaryids"></param>
        /// <param name="voucherid"></param>
        void WriteBackVoucherId(List<long> salaryids, VoucherSource source, long voucherid);

        /// <summary>
        /// 删除人员工资明细
        /// </summary>
        /// <param name="jobnumber"></param>
        /// <param name="period"></param>
        void DeleteSalaryDetails(string jobnumber, int period);

        /// <summary>
        /// 根据社保发放记录Id得到社保缴纳记录
        /// </summary>
        /// <param name="salaryid"></param>
        /// <returns></returns>
        SocialInsuranceVoucherShip GetSocialInsuranceVoucherShip(long salaryid);

        /// <summary>
        /// 根据社保发放月份集合得到社保缴纳记录
        /// </summary>
        List<SocialInsuranceVoucherShipDto> GetSocialInsuranceVoucherShips(List<int> months);
    }
}
