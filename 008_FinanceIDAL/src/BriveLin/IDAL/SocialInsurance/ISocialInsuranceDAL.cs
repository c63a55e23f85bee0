/*
 * Saves one social insurance base record at a time and reads back all stored bases as a list.
 */
using System.Collections.Generic;
using Finance.Entities.SocialInsurance;

namespace BriveLin.IDAL.SocialInsurance
{
    public interface ISocialInsuranceDAL
    {
        void SaveSocialInsuranceBase(SocialInsuranceBase socialInsuranceBase);
        List<SocialInsuranceBase> GetSocialInsuranceBases();
    }
}
