/*
 * Stores an integer id next to a name string; no methods.
 */
namespace Finance.Entities.FeeBill
{
    public class FeeBillBaseRecogState
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
