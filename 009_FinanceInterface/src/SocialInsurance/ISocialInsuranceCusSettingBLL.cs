/*
 * Reads the single customer insurance setting and inserts or updates it through one method.
 */
using Finance.Entities.SocialInsurance;

namespace Finance.Interface.SocialInsurance
{
    public interface ISocialInsuranceCusSettingBLL
    {

        SocialInsuranceCusSetting GetInsuranceCusSetting();

        void InsertOrUpdate(SocialInsuranceCusSetting cusSetting);
    }
}
