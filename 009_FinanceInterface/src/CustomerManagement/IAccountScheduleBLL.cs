using System;
using Finance.Entities.CustomerManagement;

namespace Finance.Interface.CustomerManagement
{
    /// <summary>
    /// Monthly bookkeeping checklist; each check method reports whether one step is done for the
    /// period.
    /// </summary>
    public interface IAccountScheduleBLL
    {
        /// <summary>
        /// Period is an int, while the invoice and receipt checks take a date range.
        /// </summary>
        AccountScheduleQuery GetAccountScheduleQueryByPeriod(int period);

        void SaveAccountSchedule(AccountScheduleQuery accountSchedule);
        /// <summary>
        /// 检查当期收入类凭证是否制作(自动生成收入凭证)
        /// </summary>
        /// <returns></returns>
        bool checkIncomeInvoiceVoucher(int period);

        /// <summary>
        /// 检查当期销项发票数据是否已生成凭证(开票收入)
        /// </summary>
        /// <returns></returns>
        bool checkSaleInvoiceVoucher(DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// 检查工资表是否生成凭证
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool checkSalaryVoucher(int period);

        /// <summary>
        /// 检查票据是否已归整
        /// </summary>
        /// <returns></returns>
        bool checkFeeInvoiceState(DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// 检查票据是否已生成凭证
        /// </summary>
        /// <returns></returns>
        bool checkFeeInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
    }
}
