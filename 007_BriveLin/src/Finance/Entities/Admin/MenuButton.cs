/*
 * Data-only record pairing a string menu id with a button id and name.
 */
namespace Finance.Entities.Admin
{
    public class MenuButton
    {
        public int id { get; set; }
        public string menuid { get; set; }
        public string buttonid { get; set; }
        public string buttonname { get; set; }
    }
}
