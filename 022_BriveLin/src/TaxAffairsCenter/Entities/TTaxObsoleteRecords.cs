/*
 * Plain record linking client, account and user ids to a code, a date range and a reason.
 */
using System;

namespace TaxAffairsCenter.Entities
{
    public class TTaxObsoleteRecords
    {
        public long id { get; set; }
        public string clienthid { get; set; }
        public int accountid { get; set; }
        public string code { get; set; }
        public DateTime createtime { get; set; }
        public DateTime startdate { get; set; }
        /// <summary>
        /// Nothing here checks that enddate falls on or after startdate.
        /// </summary>
        public DateTime enddate { get; set; }
        public string reason { get; set; }
        public int userid { get; set; }
        /// <summary>
        /// False on a new instance until it is set.
        /// </summary>
        public bool isupload { get; set; }
    }
}
