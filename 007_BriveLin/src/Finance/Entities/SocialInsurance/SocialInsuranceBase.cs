/*
 * Stores one insurance kind per account as text, with separate decimal percentages for the company
 * and personal shares.
 */
namespace Finance.Entities.SocialInsurance
{
    public class SocialInsuranceBase
    {
        public int id { get; set; }
        public int accountid { get; set; }
        public string insurancekind { get; set; }
        public decimal comppercentage { get; set; }
        public decimal personalpercentage { get; set; }
    }
}
