/*
 * Stores tax fee items in t_tax_fee_management, grouped by fee serial number and item index within
 * a serial. Reads filter by account, and optionally by fee type and an inclusive date range, and
 * come back ordered by date, serial and index. Deletes work by serial alone or by serial and
 * index. SaveFeeInfo replaces a whole serial inside a TransactionScope, and UpdateToBeDeduced sets
 * status 1 on every item in a date range.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using TaxAffairsCenter.IDAL;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Dapper;

namespace TaxAffairsCenter.DAL
{
    /// <summary>
    /// 税金缴费表操作类.
    /// </summary>
    public class TaxFeeManagementDAL : BriveLin.Global.BaseClassDAL, ITaxFeeManagementDAL
    {
      
        /// <summary>
        /// status is not selected, so the mark that UpdateToBeDeduced sets is not visible through
        /// these reads.
        /// </summary>
        const string selectSql = @"select accountid,fee_serial_num,pz_num,item_idx,happen_date,fee_type,transaction_company,
                                   account_type,amount,remark from t_tax_fee_management ";

        /// <summary>
        /// This ordering makes GetFeeDetail return the earliest item, then the lowest serial and
        /// index on that date.
        /// </summary>
        const string byTypeAndDates = "where accountid=@accountId and fee_type=@feeType and happen_date between @startDate and @endDate order by happen_date,fee_serial_num,item_idx";

        public List<BriveLin.Entities.TaxAffairsCenter.TaxFeeManagement> GetAllFeeDetails(int accountId)
        {
            var sql = selectSql + "where accountid=@accountId order by happen_date,fee_serial_num,item_idx";
            return DBSql.Query<TaxFeeManagement>(sql, new { accountId = accountId }, commandType: CommandType.Text).ToList();
        }

        /// <summary>
        /// The first item of the fee type within the dates; null when there is none.
        /// </summary>
        public TaxFeeManagement GetFeeDetail(int accountId, string feeType, DateTime startDate, DateTime endDate)
        {
            // All matching items are loaded and only the first is kept.
            return GetFeeDetails(accountId, feeType, startDate, endDate).FirstOrDefault();
        }

        /// <summary>
        /// The items of the fee type that happened within the dates, both days included.
        /// </summary>
        public List<TaxFeeManagement> GetFeeDetails(int accountId, string feeType, DateTime startDate, DateTime endDate)
        {
            return DBSql.Query<TaxFeeManagement>(selectSql + byTypeAndDates,
                new { accountId = accountId, feeType = feeType, startDate = startDate.Date, endDate = endDate.Date }, commandType: CommandType.Text).ToList();
        }

        public void DeleteFeeDetail(string feeSerialNum, int itemIdx)
        {
            // There is no accountid filter: the serial and index alone pick the rows.
            var sql = "delete from t_tax_fee_management where fee_serial_num=@feeSerialNum and item_idx=@itemIdx";
            DBSql.Execute(sql, new { feeSerialNum = feeSerialNum, itemIdx = itemIdx }, commandType: CommandType.Text);
        }

        public void DeleteFeeInfo(string feeSerialNum)
        {
            DBSql.Execute("delete from t_tax_fee_management where fee_serial_num=@feeSerialNum", new { feeSerialNum = feeSerialNum }, commandType: CommandType.Text);
        }

        /// <summary>
        /// The items become the serial number's whole content, in one transaction: when one fails, the
        /// serial keeps what it had.
        /// </summary>
        public void SaveFeeInfo(string feeSerialNum, List<TaxFeeManagement> feeItemInfos)
        {
            // Stamps the target serial on every item so the insert binds it, whatever serial the
            // items carried before. The caller's objects are modified.
            foreach (var item in feeItemInfos)
                item.Fee_Serial_Num = feeSerialNum;
            // The scope is created before the connection opens, so the connection enlists in it.
            // If Complete is not reached, disposing the scope rolls back both the delete and the
            // inserts.
            using (var scope = new TransactionScope())
            using (var db = DBSql)
            {
                db.Open();
                db.Execute("delete from t_tax_fee_management where fee_serial_num=@feeSerialNum", new { feeSerialNum = feeSerialNum }, commandType: CommandType.Text);
                var sql = @"insert into t_tax_fee_management(accountid,fee_serial_num,pz_num,item_idx,happen_date,fee_type,transaction_company,account_type,amount,remark)
                            values (@accountid,@Fee_Serial_Num,@Pz_Num,@Item_Idx,@Happen_Date,@Fee_Type,@Transaction_Company,@Account_Type,@Amount,@Remark)";
                // One insert runs per item. An empty list leaves the serial with no items once the
                // delete commits.
                db.Execute(sql, feeItemInfos, commandType: CommandType.Text);
                scope.Complete();
            }
        }

        /// <summary>
        /// Marks the items that happened within the dates to be deducted; false when there were none.
        /// </summary>
        public bool UpdateToBeDeduced(DateTime startDate, DateTime endDate)
        {
            // The update is limited neither to an account nor to a fee type: every item in the
            // range, across all accounts, gets status 1. Items that were already marked are
            // updated again and count toward the true result.
            var sql = "update t_tax_fee_management set status=1 where happen_date between @startDate and @endDate";
            return DBSql.Execute(sql, new { startDate = startDate.Date, endDate = endDate.Date }, commandType: CommandType.Text) > 0;
        }
    }
}
