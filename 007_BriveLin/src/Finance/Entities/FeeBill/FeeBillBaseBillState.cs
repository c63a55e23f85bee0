/*
 * Holds one integer id and its name string, with no logic.
 */
namespace Finance.Entities.FeeBill
{
    public class FeeBillBaseBillState
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
