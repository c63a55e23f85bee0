using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 社保工资设置BLL接口
    /// </summary>
    public interface ISocialInsuranceSalarySettingBLL
    {
        /// <summary>
        /// 由会计期查询工资社保设定的科目信息
        /// </summary>
        /// <param name="months"></param>
        /// <returns></returns>
        List<SocialInsuranceSalarySetting> GetSocialInsuranceSalarySettings(List<int> months);

        /// <summary>
        /// 保存社保发放工资科目设置
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        void SaveSalarySetting(SocialInsuranceSalarySetting setting);

        /// <summary>
        /// 保存工资设置生效期间
        /// </summary>
        /// <param name="socialInsuranceSalaryEffectPeriod"></param>
        void saveSalaryEffectPeriod(SocialInsuranceSalaryEffectPeriod socialInsuranceSalaryEffectPeriod);
    }
}
