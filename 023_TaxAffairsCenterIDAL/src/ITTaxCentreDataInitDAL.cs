/*
 * Tracks data initialisation per period: lists the account ids that need initialising and flags
 * one account's state.
 */
using System.Collections.Generic;

namespace TaxAffairsCenter.IDAL
{
    public interface ITTaxCentreDataInitDAL
    {
        /// <summary>
        /// 获取需要初始化的客户
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        List<int> GetToInitList(int period);

        /// <summary>
        /// init defaults to true when omitted.
        /// </summary>
        void SignHasInit(int period, int accountid,bool init=true);
    }

}
