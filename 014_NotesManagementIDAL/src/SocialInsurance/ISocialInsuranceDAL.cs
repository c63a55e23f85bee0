/*
 * Saves base records one at a time; the list read takes no filter arguments.
 */
using Finance.Entities.SocialInsurance;
using System.Collections.Generic;

namespace NotesManagement.IDAL.SocialInsurance
{
    public interface ISocialInsuranceDAL
    {
        void SaveSocialInsuranceBase(SocialInsuranceBase socialInsuranceBase);
        List<SocialInsuranceBase> GetSocialInsuranceBases();
    }
}
