/*
 * Social insurance and salary records by period. It covers the period header, detail rows filtered
 * by staff name, lists of salary and insurance periods, and data for building vouchers. It also
 * writes back the voucher each salary produced.
 */
using System.Collections.Generic;
using Finance.Entities.SocialInsurance;
using Finance.Entities.SocialInsurance.Dto;
using BriveLin.Entities.Finance.Ledger;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;

namespace Finance.Interface.SocialInsurance
{
    public interface ISocialInsuranceSalaryBLL
    {
        SocialInsuranceSalary GetSocialInsuranceSalaryByPeriod(int period);
        /// <summary>
        /// stafname filters by staff name, and isdeleted defaults to false.
        /// </summary>
        List<SocialInsuranceSalaryDetails> GetSocialInsuranceSalaryDetails(int period, string stafname, bool isdeleted = false);
        void UpdateSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);
        void AddSocialInsuranceSalaryDetails(SocialInsuranceSalaryDetails salaryDetails);
        void UpdateSocialInsuranceSalary(int period);
        SocialInsuranceSalary GetSocialInsuranceSalary(int month);

        List<SocialInsuranceSalary> GetSalaryNoIssueList();

        /// <summary>
        /// Takes the periods as one string, whereas the voucher methods below take a
        /// List&lt;int&gt; of months.
        /// </summary>
        List<SocialInsuranceSalary> GetSalaryList(string periodlist);

        List<SocialInsuranceSalary> GetInsuranceNoPayList();

        #region 凭证生成
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(List<int> months);

        /// <summary>
        /// Single-month overload of the list form above.
        /// </summary>
        List<SocialInsuranceSalaryDto> GetSocialInsuranceSalaryDetails(int month);


        /// <summary>
        /// Writes one voucher id, with its source, back onto many salary ids.
        /// </summary>
        void WriteBackVoucherId(List<long> salaryids, VoucherSource source, long voucherid);

        /// <summary>
        /// Deletes by job number and period, not by row id.
        /// </summary>
        void DeleteSalaryDetails(string jobnumber, int period);
        #endregion

        SocialInsuranceVoucherShip GetSocialInsuranceVoucherShip(long salaryid);
        List<SocialInsuranceVoucherShipDto> GetSocialInsuranceVoucherShips(List<int> months);
    }
}
