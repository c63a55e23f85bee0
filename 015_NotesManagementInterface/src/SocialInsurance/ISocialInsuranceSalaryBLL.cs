using Finance.Entities.SocialInsurance;
using Finance.Entities.SocialInsurance.Dto;
using System.Collections.Generic;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 社保工资管理BLL接口类
    /// </summary>
    public interface ISocialInsuranceSalaryBLL
    {
        /// <summary>
        /// 根据期间查询社保工资
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalaryByPeriod(int period);

        /// <summary>
        /// 查询社保工资明细
        /// </summary>
        /// <param name="period"></param>
        /// <param name="stafname"></param>
        /// <param name="isdeleted"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDetails> GetSocialInsuranceSalaryDetails(int period, string stafname, bool isdeleted = false);

        /// <summary>
        /// 更新社保工资明细
        /// </summary>
        /// <param name="salaryDetails"></param>
        void UpdateSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 新增社保工资明细
        /// </summary>
        /// <param name="salaryDetails"></param>
        void AddSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 根据期间更新社保工资
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        void UpdateSocialInsuranceSalary(int period);

        /// <summary>
        /// 根据期间查询社保工资单
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalary(int month);

        /// <summary>
        /// 查询出社保表里没有生成凭证的数据
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryNoIssueList();

        /// <summary>
        ///  查询出社保表里期间在范围内的信息
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryList(string periodlist);

        /// <summary>
        /// 查询出社保表里没有做社保管理的数据
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetInsuranceNoPayList();

        /// <summary>
        /// 灵活用工系统调用查询特定月的薪资明细数据
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(List<int> months);

        /// <summary>
        /// 查询特定月的薪资明细数据
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(int month);

        /// <summary>
        /// 回写凭证id
        /// </summary>
        /// <param name="salaryids"></param>
        /// <param name="source"></param>
        /// <param name="voucherid"></param>
        void WriteBackVoucherId(List<long> salaryids, NorsaLin.Entities.Transition.VoucherSource source, long voucherid);

        /// <summary>
        /// 删除薪资明细
        /// </summary>
        /// <param name="jobnumber"></param>
        /// <param name="period"></param>
        void DeleteSalaryDetails(string jobnumber, int period);

        /// <summary>
        /// 查询灵活用工的凭证信息
        /// </summary>
        /// <param name="salaryid"></param>
        /// <returns></returns>
        SocialInsuranceVoucherShip GetSocialInsuranceVoucherShip(long salaryid);

        /// <summary>
        /// 查询灵活用工指定会计期集合下的凭证信息
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceVoucherShipDto> GetSocialInsuranceVoucherShips(List<int> months);
    }
}
