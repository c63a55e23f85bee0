/*
 * Holds a numeric id and a name as a plain settable record.
 */
namespace Finance.Entities.SocialInsurance
{
    public class BaseCredentialType
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
