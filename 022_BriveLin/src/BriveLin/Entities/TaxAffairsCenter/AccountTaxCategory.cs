/*
 * Plain data row for a tax category tied to an account, with integer custype and periodtype and an
 * isdeleted flag.
 */
namespace BriveLin.Entities.TaxAffairsCenter
{
    public class AccountTaxCategory
    {
        public int id { get; set; }
        public int accountid { get; set; }
        public int custype { get; set; }
        public int periodtype { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public bool isdeleted { get; set; }
    }
}
