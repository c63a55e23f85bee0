/*
 * Data-only record linking an integer role id to a menu id and button id.
 */
namespace Finance.Entities.Admin
{
    public class RoleMenuButtonRight
    {
        public string id { get; set; }
        public int roleid { get; set; }
        public string menuid { get; set; }
        public string buttonid { get; set; }
    }
}
