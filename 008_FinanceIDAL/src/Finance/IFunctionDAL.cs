namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Evaluates report functions against a set period; SetPeriod must be called first because the
    /// other two methods take no period.
    /// </summary>
    public interface IFunctionDAL
    {
        /// <summary>
        /// 设置账务处理期间
        /// </summary>
        /// <param name="period"></param>
        void SetPeriod(int period);

        /// <summary>
        /// 处理取函数值
        /// </summary>
        /// <param name="strFunction"></param>
        /// <returns></returns>
        string ConvertFunction(string strFunction);

        /// <summary>
        /// 执行取函数值
        /// </summary>
        /// <param name="strFunction"></param>
        /// <returns></returns>
        string ExecuteFunction(string strFunction);
    }
}
