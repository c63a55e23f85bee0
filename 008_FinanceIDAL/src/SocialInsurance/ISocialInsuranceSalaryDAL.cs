using BriveLin.Entities.Finance.Ledger;
using Finance.Entities.SocialInsurance;
using Finance.Entities.SocialInsurance.Dto;
using System.Collections.Generic;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;

namespace Finance.IDAL.SocialInsurance
{
    /// <summary>
    /// Salary sheets, where each sheet header belongs to one period and its detail rows are tied to
    /// staff by job number.
    /// </summary>
    public interface ISocialInsuranceSalaryDAL
    {

        /// <summary>
        /// 根据当前会计期获取工资表主表
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalaryByPeriod(int period);

        /// <summary>
        /// 查询某个会计期的工资明细
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDetails> GetSocialInsuranceSalaryDetails(int period, string stafname,bool isdeleted=false);


        /// <summary>
        /// 修改某个人的工资额
        /// </summary>
        /// <param name="salaryDetails"></param>
        /// <returns></returns>
        void UpdateSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 添加某个人的工资额
        /// </summary>
        /// <param name="salaryDetails"></param>
        /// <returns></returns>
        void AddSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);

        /// <summary>
        /// 修改工资表主表
        /// </summary>
        /// <param name="period"></param>
        void UpdateSocialInsuranceSalary(int period);

        /// <summary>
        /// 根据月份查询工资计算表明细
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        SocialInsuranceSalary GetSocialInsuranceSalary(int month);

        /// <summary>
        /// 查询未发放的工资列表
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryNoIssueList();

        /// <summary>
        /// 根据会计期列表查询工资表列表
        /// </summary>
        /// <param name="periodlist"></param>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetSalaryList(string periodlist);

        /// <summary>
        /// 查询未缴纳社保的工资列表
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceSalary> GetInsuranceNoPayList();

        /// <summary>
        /// 根据会计期列表查询员工工资表明细表
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(List<int> months);

        /// <summary>
        /// 根据单个会计期查询员工工资表明细表
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(int month);

       /// <summary>
        /// 工资表主表写回凭证Id
       /// </summary>
       /// <param name="salaryids"></param>
        /// <param name="voucherid"></param>
       /// <returns></returns>
        void WriteBackVoucherId(List<long> salaryids,VoucherSource source, long voucherid);

        /// <summary>
        /// 删除工资表明细
        /// </summary>
        /// <param name="jobnumber"></param>
        /// <param name="period"></param>
        void DeleteSalaryDetails(string jobnumber,int period);


        /// <summary>
        /// 根据工资主表Id查询员工工资凭证关系表
        /// </summary>
        /// <param name="salaryid"></param>
        /// <returns></returns>
        SocialInsuranceVoucherShip GetSocialInsuranceVoucherShip(long salaryid);


        /// <summary>
        /// 根据会计期列表查询员工工资凭证关系表列表
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceVoucherShipDto> GetSocialInsuranceVoucherShips(List<int> months);
    }
}
