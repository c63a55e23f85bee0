/*
 * Saves one social insurance base and lists them all. No separate update or delete is declared.
 */
using System.Collections.Generic;
using Finance.Entities.SocialInsurance;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.Interface.SocialInsurance
{
    public interface ISocialInsuranceBLL
    {
        void SaveSocialInsuranceBase(SocialInsuranceBase socialInsuranceBase);

        List<SocialInsuranceBase> GetSocialInsuranceBases();
    }
}
