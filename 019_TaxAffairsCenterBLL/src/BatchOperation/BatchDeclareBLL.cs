/*
 * Forwards declare-status and period-category queries, with their arguments unchanged, to a
 * BatchDeclareDAL built in the constructor. No filtering, caching or checks happen here, so
 * results and exceptions come straight from the data layer.
 */
using System.Collections.Generic;
using TaxAffairsCenter.Interface.BatchOperation;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.DAL.BatchOperation;
using TaxAffairsCenter.IDAL.BatchOperation;

namespace TaxAffairsCenter.BLL.BatchOperation
{
    using Entities = BriveLin.Entities.BatchOperation;
    public class BatchDeclareBLL : IBatchDeclareBLL
    {
        private IBatchDeclareDAL dal;

        public BatchDeclareBLL()
        {
            dal = new BatchDeclareDAL();
        }

        /// <summary>
        /// Omitting accountid passes null through to the data layer.
        /// </summary>
        public List<Entities.DeclareStatusDataDto> GetDeclareStatusData(int period, int? accountid = null)
        {
            return dal.GetDeclareStatusData(period, accountid);
        }

        public List<TTaxcentreCategory> GetPeriodCategories(int period, int accountid)
        {
            return dal.GetPeriodCategories(period, accountid);
        }
    }
}
