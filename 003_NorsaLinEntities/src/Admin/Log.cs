/*
 * Plain data entity recording one action on an order: the account, the date, the order type and
 * action enums, the order's Id and No, and a Result flag with Error text.
 */
using System;
using NorsaLin.Entities.Enum;
using System.Linq.Expressions;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 日志
    /// </summary>
    public class Log
    {
        public long Id { get; set; }

        public int AccountId { get; set; }

        public DateTime Date { get; set; }

        public OrderTypeList Type { get; set; }

        public ActionState Action { get; set; }

        public long OrderId { get; set; }

        public string No { get; set; }

        public bool Result { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// CreatorUserId sits beside the virtual User navigation below.
        /// </summary>
        public int CreatorUserId { get; set; }

        // Navigation
        public virtual User User { get; set; }
    }
}
