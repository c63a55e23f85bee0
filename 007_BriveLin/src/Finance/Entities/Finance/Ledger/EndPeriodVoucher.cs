/*
 * Holds one end-of-period voucher record for an account and period, with a voucher count, an
 * upload flag and an optional update time. It has only auto-properties, so nothing here ties the
 * fields together.
 */
using System;

namespace Finance.Entities.Finance.Ledger
{
    /// <summary>
    /// 期末凭证实体类-实例对象
    /// </summary>
    public class EndPeriodVoucher
    {
        public long Id
        {
            get; set;
        }

        public int accountid
        {
            get; set;
        }

        public int period
        {
            get; set;
        }

        public int voucherqty
        {
            get; set;
        }

        public bool isupload
        {
            get; set;
        }

        /// <summary>
        /// Being nullable, updatedtime is null until a time is assigned.
        /// </summary>
        public DateTime? updatedtime
        {
            get; set;
        }
    }
}
