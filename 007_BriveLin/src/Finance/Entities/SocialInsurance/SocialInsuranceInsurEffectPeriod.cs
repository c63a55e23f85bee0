/*
 * Records an int effect period for an account, linked to an insurance setting through
 * insursettingid, with a creation time but no update time.
 */
using System;

namespace Finance.Entities.SocialInsurance
{
    public class SocialInsuranceInsurEffectPeriod
    {
        public int id { get; set; }

        public int accountid { get; set; }

        public long insursettingid { get; set; }

        public int effectperiod { get; set; }

        public DateTime createdtime { get; set; }
    }
}
