/*
 * A plain id and name pair with no behaviour of its own.
 */
namespace Finance.Entities.FeeBill
{
    public class FeeBillBaseBillType
    {
        public int id { get; set; }

        public string name { get; set; }
    }
}
