using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace NotesManagement.Interface.SocialInsurance
{
    /// <summary>
    /// 社保一站通BLL接口类
    /// </summary>
    public interface ISocialInsuranceBLL
    {
        /// <summary>
        /// 保存社保选用结果
        /// </summary>
        /// <param name="socialInsuranceBase"></param>
        void SaveSocialInsuranceBase(SocialInsuranceBase socialInsuranceBase);

        /// <summary>
        /// 查询社保选择结果组织
        /// </summary>
        /// <returns></returns>
        List<SocialInsuranceBase> GetSocialInsuranceBases();
    }
    
}
