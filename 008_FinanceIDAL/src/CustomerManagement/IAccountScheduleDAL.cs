/*
 * Loads and saves the account schedule query for a period, and answers yes-or-no checks on the
 * invoice and salary vouchers and the fee invoice state for a period.
 */
using Finance.Entities.CustomerManagement;
using System;

namespace Finance.IDAL.CustomerManagement
{
    public interface IAccountScheduleDAL
    {
        AccountScheduleQuery GetAccountScheduleQueryByPeriod(int period);
        void SaveAccountSchedule(AccountScheduleQuery accountSchedule);
        bool checkIncomeInvoiceVoucher(int period);
        /// <summary>
        /// Sale and fee checks take a start and end date, instead of the int period used by the
        /// income and salary checks.
        /// </summary>
        bool checkSaleInvoiceVoucher(DateTime periodStart,DateTime periodEnd);
        bool checkSalaryVoucher(int period);
        bool checkFeeInvoiceState(DateTime periodStart, DateTime periodEnd);
        bool checkFeeInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
    }
}
