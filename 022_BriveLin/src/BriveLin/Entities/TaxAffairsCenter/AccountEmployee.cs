/*
 * Stores a quantity per account and month; nothing checks the month's range.
 */
namespace BriveLin.Entities.TaxAffairsCenter
{
    public class AccountEmployee
    {
        public int id { get; set; }

        public int accountid { get; set; }

        public int month { get; set; }

        public int quantity { get; set; }
    }
}
