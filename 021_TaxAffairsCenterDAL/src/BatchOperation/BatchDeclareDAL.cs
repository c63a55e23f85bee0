using System;
using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;
using TaxAffairsCenter.IDAL.BatchOperation;

namespace TaxAffairsCenter.DAL.BatchOperation
{
    public class BatchDeclareDAL: BriveLin.Global.BaseClassDAL, IBatchDeclareDAL
    {
        /// <summary>
        /// accountid is optional; null and a given id both produce a null result.
        /// </summary>
        public List<DeclareStatusDataDto> GetDeclareStatusData(int period, int? accountid = null)
        { return null;}

        [Obsolete]
        public List<BriveLin.Entities.TaxAffairsCenter.TTaxcentreCategory> GetPeriodCategories(int period, int accountid) { return null; }

        /// <summary>
        /// Always returns 0 whatever statuses are passed, including an empty list.
        /// </summary>
        int getGetDataStatus(List<int> statusLst) { return 0; }

        int getDeclareStatus(List<int> statusLst) { return 0; }

        /// <summary>
        /// Always returns null, even for a non-empty status list.
        /// </summary>
        string getCutPayState(List<string> statusLst){ return null;}
         
    }
}
