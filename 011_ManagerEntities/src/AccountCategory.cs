/*
 * Holds one category row as lowercase-named settable properties; accountid refers to its Account
 * by value only, with no navigation object.
 */
namespace Manager.Entities {
    public class AccountCategory
    {
        public int id { get; set; }

        public int accountid { get; set; }

        public int custype { get; set; }

        public int periodtype { get; set; }

        public string code { get; set; }

        public string name { get; set; }

        public bool isdeleted { get; set; }

        public int rowstate { get; set; }

        public long categoryId { get; set; }
    }
}
