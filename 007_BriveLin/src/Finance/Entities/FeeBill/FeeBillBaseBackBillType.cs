/*
 * An integer id paired with a name string, and nothing else.
 */
namespace Finance.Entities.FeeBill
{
    public class FeeBillBaseBackBillType
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
