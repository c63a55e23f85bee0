/*
 * Write-only contract saving an insurance setting and, in a separate call, its effective-period
 * record.
 */
using Finance.Entities.SocialInsurance;

namespace NotesManagement.IDAL.SocialInsurance
{
    public interface ISocialInsuranceInsurSettingDAL
    {
        void SaveInsurSetting(SocialInsuranceInsurSetting setting);
        void SaveInsurEffectPeriod(SocialInsuranceInsurEffectPeriod socialInsuranceInsurEffectPeriod);
    }
}
