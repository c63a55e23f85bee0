/*
 * Saves an insurance setting, and separately the effective period, each from its own entity.
 */
using Finance.Entities.SocialInsurance;

namespace Finance.Interface.SocialInsurance
{
    public interface ISocialInsuranceInsurSettingBLL
    {
        void SaveInsurSetting(SocialInsuranceInsurSetting setting);
        void SaveInsurEffectPeriod(SocialInsuranceInsurEffectPeriod socialInsuranceInsurEffectPeriod);
    }
}
