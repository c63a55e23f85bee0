using System.Collections.Generic;
using Snowflake.Net;
using TaxAffairsCenter.IDAL;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    public class TTaxCentreDataInitDAL
        : BriveLin.Global.BaseClassDAL, ITTaxCentreDataInitDAL
    {
        /// <summary>
        /// Never assigned in this class, so it remains null.
        /// </summary>
        IdWorker worker;

        /// <summary>
        /// Returns null, not an empty list, when nothing is pending.
        /// </summary>
        public List<int> GetToInitList(int period) { return null; }

        /// <summary>
        /// init defaults to true; the call has no effect in either case.
        /// </summary>
        public void SignHasInit(int period, int accountid, bool init = true) { }
    }
}
