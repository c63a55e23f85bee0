/*
 * Reads salary settings for a list of months, and saves one setting and, in a separate call, its
 * effective period. The period save starts with a lower-case letter, so implementations must match
 * that exact name.
 */
using System.Collections.Generic;

namespace Finance.IDAL.SocialInsurance
{
    public interface ISocialInsuranceSalarySettingDAL
    {

        List<global::Finance.Entities.SocialInsurance.SocialInsuranceSalarySetting> GetSocialInsuranceSalarySettings(List<int> months);

        void SaveSalarySetting(global::Finance.Entities.SocialInsurance.SocialInsuranceSalarySetting setting);

        void saveSalaryEffectPeriod(Entities.SocialInsurance.SocialInsuranceSalaryEffectPeriod socialInsuranceSalaryEffectPeriod);
    }
}
