using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Transactions;
using System.Data.SqlClient;

namespace TaxAffairsCenter.DAL
{
    /// <summary>
    /// 税金缴费表操作类.
    /// </summary>
    public class TaxFeeManagementDAL : BriveLin.Global.BaseClassDAL, ITaxFeeManagementDAL
    {
      
        /// <summary>
        /// Always returns null for any account.
        /// </summary>
        public List<BriveLin.Entities.TaxAffairsCenter.TaxFeeManagement> GetAllFeeDetails(int accountId) {   return null;    }
       
        /// <summary>
        /// Returns null for every fee type and date range, the same result as no match.
        /// </summary>
        public TaxFeeManagement GetFeeDetail(int accountId, string feeType, DateTime startDate, DateTime endDate)   {    return null;  } 
      
        /// <summary>
        /// Returns null, not an empty list, even when the range is valid.
        /// </summary>
        public List<TaxFeeManagement> GetFeeDetails(int accountId, string feeType, DateTime startDate, DateTime endDate) {  return null;    } 
      
        public void DeleteFeeDetail(string feeSerialNum, int itemIdx) { }
       
        public void DeleteFeeInfo(string feeSerialNum){}
        
        /// <summary>
        /// Takes the serial number and all its item rows together; nothing is stored.
        /// </summary>
        public void SaveFeeInfo(string feeSerialNum, List<TaxFeeManagement> feeItemInfos) { }
      
        /// <summary>
        /// Always returns true, so a caller cannot tell from the result whether any row changed.
        /// </summary>
        public bool UpdateToBeDeduced(DateTime startDate, DateTime endDate)  {   return true;  }
    }
}
