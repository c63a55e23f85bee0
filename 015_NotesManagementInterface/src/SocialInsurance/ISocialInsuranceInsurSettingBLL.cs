using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 社保设置BLL接口
    /// </summary>
    public interface ISocialInsuranceInsurSettingBLL
    {
        /// <summary>
        /// 保存社保设置
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        void SaveInsurSetting(SocialInsuranceInsurSetting setting);

        /// <summary>
        /// 保存社保设置生效期间
        /// </summary>
        /// <param name="socialInsuranceInsurEffectPeriod"></param>
        void SaveInsurEffectPeriod(SocialInsuranceInsurEffectPeriod socialInsuranceInsurEffectPeriod);
    }
}
