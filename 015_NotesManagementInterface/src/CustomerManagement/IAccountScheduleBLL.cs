using Finance.Entities.CustomerManagement;
using System;

namespace NotesManagement.Interface.CustomerManagement
{
    /// <summary>
    /// Period-close checks; each check method returns true or false on whether documents of one
    /// kind are in the required state for the period.
    /// </summary>
    public interface IAccountScheduleBLL
    {
        /// <summary>
        /// Reads or saves the close schedule for one integer period.
        /// </summary>
        AccountScheduleQuery GetAccountScheduleQueryByPeriod(int period);
        void SaveAccountSchedule(AccountScheduleQuery accountSchedule);
        /// <summary>
        /// 检查是否存在当期未生成凭证
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool checkIncomeInvoiceVoucher(int period);
        /// <summary>
        /// 检查是否存在当期未生成凭证
        /// </summary>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <returns></returns>
        bool checkSaleInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
        /// <summary>
        /// Salary check takes an integer period; the sale and fee checks take start and end dates
        /// instead.
        /// </summary>
        bool checkSalaryVoucher(int period);
        /// <summary>
        /// Checks the fee invoices' state over the date range, apart from the voucher check that
        /// follows.
        /// </summary>
        bool checkFeeInvoiceState(DateTime periodStart, DateTime periodEnd);
        /// <summary>
        /// 检查是否存在当期未生成凭证
        /// </summary>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <returns></returns>
        bool checkFeeInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
    }
}
