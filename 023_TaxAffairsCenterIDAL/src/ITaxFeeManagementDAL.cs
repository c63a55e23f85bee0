/*
 * Fee management data access: reads are keyed by customer id, fee type and date range, and writes
 * by fee serial number; items are deleted whole or by item index.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    public interface ITaxFeeManagementDAL
    {
        List<TaxFeeManagement> GetAllFeeDetails(int cusId);
        List<TaxFeeManagement> GetFeeDetails(int cusId, string feeType, DateTime startDate, DateTime endDate);
        TaxFeeManagement GetFeeDetail(int cusId, string feeType, DateTime startDate, DateTime endDate);
        void SaveFeeInfo(string feeSerialNum, List<TaxFeeManagement> feeItemInfos);
        void DeleteFeeInfo(string feeSerialNum);
        void DeleteFeeDetail(string feeSerialNum, int itemIdx);
        /// <summary>
        /// Unlike the other writes it returns a bool, and it takes only a date range.
        /// </summary>
        bool UpdateToBeDeduced(DateTime startDate, DateTime endDate);

    }
}
