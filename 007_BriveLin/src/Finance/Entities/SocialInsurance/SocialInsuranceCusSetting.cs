/*
 * Holds one account's settings as flat settable properties: an int basicsetting, many long fields
 * ending in sid, bool switches each followed by a related long field, and creation and update
 * times. No logic here ties the fields together, so their meaning comes from the code that reads
 * them.
 */
using System;

namespace Finance.Entities.SocialInsurance
{
    public class SocialInsuranceCusSetting
    {
        public int id { get; set; }
        public int accountid { get; set; }
        public int basicsetting { get; set; }
        public long stockcashsid { get; set; }
        public long bankmoneysid { get; set; }
        public long salarysid { get; set; }
        public long externalbonussid { get; set; }
        public long socialinstrancemoneysid { get; set; }

        public bool createchildbyinskind { get; set; }
        public bool autogenchildslry { get; set; }
        public long tradesidsalslry { get; set; }
        public bool autogenchildinsr { get; set; }
        public long tradesidinsr { get; set; }
        

        /// <summary>
        /// One long field per insurance kind, plus one for personal income tax; each stays zero
        /// until assigned.
        /// </summary>
        public long oldagesid { get; set; }
        public long medicalsid { get; set; }
        public long unemployemensid { get; set; }
        public long housingfundsid { get; set; }
        public long empinjurysid { get; set; }
        public long maternitysid { get; set; }
        public long personalincometaxsid { get; set; }
        public DateTime updatedtime { get; set; }
        public DateTime createdtime { get; set; }
    }
}
