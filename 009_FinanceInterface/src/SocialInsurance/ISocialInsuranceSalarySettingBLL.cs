/*
 * Reads salary settings for a list of months, saves a setting, and saves its effective period.
 */
using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace Finance.Interface.SocialInsurance
{
    public interface ISocialInsuranceSalarySettingBLL
    {
        List<SocialInsuranceSalarySetting> GetSocialInsuranceSalarySettings(List<int> months);

        void SaveSalarySetting(SocialInsuranceSalarySetting setting);

        /// <summary>
        /// The name starts lowercase, unlike SaveSalarySetting, and C# calls must match its case.
        /// </summary>
        void saveSalaryEffectPeriod(
            SocialInsuranceSalaryEffectPeriod socialInsuranceSalaryEffectPeriod);
    }
}
