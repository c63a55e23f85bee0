/*
 * Reads salary settings for the given months, and saves a setting and its effective period through
 * separate calls.
 */
using Finance.Entities.SocialInsurance;
using System.Collections.Generic;

namespace NotesManagement.IDAL.SocialInsurance
{
    public interface ISocialInsuranceSalarySettingDAL
    {
        List<SocialInsuranceSalarySetting> GetSocialInsuranceSalarySettings(List<int> months);
        void SaveSalarySetting(SocialInsuranceSalarySetting setting);
        /// <summary>
        /// Implementers must match this lowercase name exactly.
        /// </summary>
        void saveSalaryEffectPeriod(SocialInsuranceSalaryEffectPeriod socialInsuranceSalaryEffectPeriod);

    }
}
