/*
 * Reads and saves a single custom social insurance setting, with one call for both insert and
 * update.
 */
namespace Finance.IDAL.SocialInsurance
{
    public interface ISocialInsuranceCusSettingDAL
    {
        Entities.SocialInsurance.SocialInsuranceCusSetting GetInsuranceCusSetting();
        void InsertOrUpdate(Entities.SocialInsurance.SocialInsuranceCusSetting cusSetting);
    }
}
