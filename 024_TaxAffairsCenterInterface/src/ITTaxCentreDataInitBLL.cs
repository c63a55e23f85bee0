using System.Collections.Generic;

namespace TaxAffairsCenter.Interface
{
    /// <summary>
    /// Tracks, per filing period, which accounts still need their data initialised; SignHasInit
    /// with init false clears the mark again.
    /// </summary>
    public interface ITTaxCentreDataInitBLL
    {
        /// <summary>
        /// 从数据库获取需要初始化的客户列表
        /// </summary>
        /// <param name="period">申报期</param>
        /// <returns>需要初始化的客户列表</returns>
        List<int> GetToInitList(int period);

        /// <summary>
        /// 标记为已经初始化
        /// </summary>
        /// <param name="period">申报期</param>
        /// <param name="accountid">账套Id</param>
        void SignHasInit(int period, int accountid,bool init=true);
    }
}
