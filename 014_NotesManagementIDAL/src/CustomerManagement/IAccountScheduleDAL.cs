using Finance.Entities.CustomerManagement;
using System;
namespace NotesManagement.IDAL.CustomerManagement
{
    /// <summary>
    /// Period checks used by the account schedule. Each check method returns true only when nothing
    /// in range is still outstanding, for example an invoice or payroll without a voucher.
    /// </summary>
    public interface IAccountScheduleDAL
    {
        /// <summary>
        /// 根据期间查询账套日程
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        AccountScheduleQuery GetAccountScheduleQueryByPeriod(int period);
        /// <summary>
        /// 保存账套日程
        /// </summary>
        /// <param name="accountSchedule"></param>
        void SaveAccountSchedule(AccountScheduleQuery accountSchedule);
        /// <summary>
        /// 查询账套所有收入类型发票是否生成凭证
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool checkIncomeInvoiceVoucher(int period);
        /// <summary>
        /// 查询账套所有销售类型发票是否生成凭证
        /// </summary>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <returns></returns>
        bool checkSaleInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
        /// <summary>
        /// 查询账套所有工资发放是否生成凭证
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        bool checkSalaryVoucher(int period);
        /// <summary>
        /// 查询账套是否没有未存档票据
        /// </summary>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <returns></returns>
        bool checkFeeInvoiceState(DateTime periodStart, DateTime periodEnd);
        /// <summary>
        /// 查询账套是否没有未生成凭证的票据
        /// </summary>
        /// <param name="periodStart"></param>
        /// <param name="periodEnd"></param>
        /// <returns></returns>
        bool checkFeeInvoiceVoucher(DateTime periodStart, DateTime periodEnd);
    }
}
