/*
 * Describes one order of a given type, with its client or vendor, date and amounts, for tracking
 * what is still to be written off.
 */
using NorsaLin.Entities.Enum;
using System;

namespace BriveLin.Entities.Scm.Settles.Dto
{
    /// <summary>
    /// Remain is computed as Amount minus WriteOff and has no setter: 500 imported with 200 written
    /// off gives 300.
    /// </summary>
    public class UnClearOrder
    {
        public OrderTypeList Type { get; set; }
        public long Id { get; set; }
        public string No { get; set; }
        public long VendorOrClientId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// 订单导入金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 往来核销金额
        /// </summary>
        public decimal WriteOff { get; set; }

        /// <summary>
        /// 当前订单待往来核销余额
        /// </summary>
        public decimal Remain => Amount - WriteOff;
    }
}
