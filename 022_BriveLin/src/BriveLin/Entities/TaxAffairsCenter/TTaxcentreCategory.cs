using System;

namespace BriveLin.Entities.TaxAffairsCenter
{
    /// <summary>
    /// A tax category of one account generated for one declaration period (申报期, yyyyMM), covering
    /// startdate..enddate, with its data-collection and declaration states.
    /// </summary>
    public class TTaxcentreCategory
    {
        public long id { get; set; }
        public int accountid { get; set; }
        public int period { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public int getdatastatus { get; set; }
        public int declarestatus { get; set; }
        public string cutpaystate { get; set; }
        /// <summary>
        /// 应补退税额
        /// </summary>
        public decimal ybtse { get; set; }
        public bool isdeleted { get; set; }
    }
}
