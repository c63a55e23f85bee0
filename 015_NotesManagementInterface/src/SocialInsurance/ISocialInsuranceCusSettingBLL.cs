using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 系统设置客户化BLL接口
    /// </summary>
    public interface ISocialInsuranceCusSettingBLL
    {
        /// <summary>
        /// 查询社保客户化设置
        /// </summary>
        /// <returns></returns>
        SocialInsuranceCusSetting GetInsuranceCusSetting();

        /// <summary>
        /// 保存社保客户化设置
        /// </summary>
        /// <returns></returns>
        void InsertOrUpdate(SocialInsuranceCusSetting cusSetting);
    }
}
