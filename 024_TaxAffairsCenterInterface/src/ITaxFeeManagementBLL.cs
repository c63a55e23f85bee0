using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    /// <summary>
    /// 代征费的management
    /// </summary>
    public interface ITaxFeeManagementBLL
    {
        /// <summary>
        /// 获取客户所有代征费的信息
        /// </summary>
        /// <param name="cusId">客户id</param>
        /// <returns>代征费信息的集合</returns>
        List<TaxFeeManagement> GetAllFeeDetails(int cusId);

        /// <summary>
        /// 获取某一个代征费的信息
        /// </summary>
        /// <param name="cusId">客户id</param>
        /// <param name="feeType">代征费类型</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>代征费信息的集合</returns>
        List<TaxFeeManagement> GetFeeDetails(int cusId, string feeType, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 获取某一个代征费的信息
        /// </summary>
        /// <param name="cusId">客户id</param>
        /// <param name="feeType">代征费类型</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>代征费信息</returns>
        TaxFeeManagement GetFeeDetail(int cusId, string feeType, DateTime startDate, DateTime endDate);

        /// <summary>
        /// 保存费用信息
        /// </summary>
        /// <param name="feeSerialNum">交易流水号</param>
        /// <param name="feeItemInfos">保存的费用信息</param>
        void SaveFeeInfo(string feeSerialNum, List<TaxFeeManagement> feeItemInfos);

        /// <summary>
        /// 根据交易单号删除该笔交易记录
        /// </summary>
        /// <param name="feeSerialNum">交易单号</param>
        void DeleteFeeInfo(string feeSerialNum);

        /// <summary>
        /// 根据交易单号和idx删除该笔交易记录
        /// </summary>
        /// <param name="feeSerialNum">交易单号</param>
        /// <param name="itemIdx">idx</param>
        void DeleteFeeDetail(string feeSerialNum, int itemIdx);

        /// <summary>
        /// 更新服务费的状态
        /// </summary>
        /// <param name="startDate">服务费开始时间</param>
        /// <param name="endDate">服务费结束时间</param>
        /// <returns>是否成功的标志</returns>
        bool UpdateToBeDeduced(DateTime startDate, DateTime endDate);
    }
}
