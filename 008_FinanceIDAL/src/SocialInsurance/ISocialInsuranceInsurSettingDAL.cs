/*
 * Saves social insurance settings and, in a separate call, their effective period; the interface
 * offers no read of either.
 */
namespace Finance.IDAL.SocialInsurance
{
    public interface ISocialInsuranceInsurSettingDAL
    {

        void SaveInsurSetting(global::Finance.Entities.SocialInsurance.SocialInsuranceInsurSetting setting);

        void SaveInsurEffectPeriod(Entities.SocialInsurance.SocialInsuranceInsurEffectPeriod socialInsuranceInsurEffectPeriod);

    }
}
