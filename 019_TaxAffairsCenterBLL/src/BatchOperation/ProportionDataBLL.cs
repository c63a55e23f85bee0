/*
 * Wraps three proportion-data queries. Each is forwarded to a ProportionDataDAL created in the
 * constructor, and its list is returned as is; two of the queries take a period and one takes no
 * arguments.
 */
using BriveLin.Entities.BatchOperation;
using System.Collections.Generic;
using TaxAffairsCenter.DAL.BatchOperation;
using TaxAffairsCenter.IDAL.BatchOperation;
using TaxAffairsCenter.Interface.BatchOperation;

namespace TaxAffairsCenter.BLL.BatchOperation
{
    using Entities = BriveLin.Entities.BatchOperation;
    public class ProportionDataBLL : IProportionDataBLL
    {
        private IProportionDataDAL dal;

        public ProportionDataBLL()
        {
            dal = new ProportionDataDAL();
        }

        public List<Entities.ProportionDataDto> GetChargeUpData(int period)
        {
            return dal.GetChargeUpData(period);
        }

        /// <summary>
        /// Unlike the other two queries, this one takes no period.
        /// </summary>
        public List<ProportionDataDto> GetCusComposeData()
        {
            return dal.GetCusComposeData();
        }

        public List<ProportionDataDto> GetDeclareStateData(int period)
        {
            return dal.GetDeclareStateData(period);
        }
    }
}
