/*
 * Plain data holder with no behaviour: an integer account key plus eleven boolean flags,
 * taxlogintip and tip1 to tip10, each false until set.
 */
namespace Finance.Entities.Admin
{
    public class AccountTip
    {
        public int accountid { get; set; }
        public bool taxlogintip { get; set; }
        public bool tip1 { get; set; }
        public bool tip2 { get; set; }
        public bool tip3 { get; set; }
        public bool tip4 { get; set; }
        public bool tip5 { get; set; }
        public bool tip6 { get; set; }
        public bool tip7 { get; set; }
        public bool tip8 { get; set; }
        public bool tip9 { get; set; }
        public bool tip10 { get; set; }
    }
}
