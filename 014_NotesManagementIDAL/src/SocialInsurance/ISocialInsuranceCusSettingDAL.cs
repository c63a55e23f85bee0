/*
 * Reads the custom setting without parameters and writes it through one insert-or-update call.
 */
using Finance.Entities.SocialInsurance;

namespace NotesManagement.IDAL.SocialInsurance
{
    public interface ISocialInsuranceCusSettingDAL
    {
        SocialInsuranceCusSetting GetInsuranceCusSetting();
        void InsertOrUpdate(SocialInsuranceCusSetting cusSetting);

    }
}
