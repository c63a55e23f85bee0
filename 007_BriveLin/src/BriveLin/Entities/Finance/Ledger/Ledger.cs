using System;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 此为分类账总账。
    /// </summary>
    public class Ledger
    {
        #region 总账字段

        /// <summary>
        /// 会计期
        /// </summary>
        public int Period
        {
            get;
            set;
        }

        /// <summary>
        /// 月份
        /// </summary>
        public Nullable<int> Month
        {
            get;
            set;
        }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Brief
        {
            get;
            set;
        }

        /// <summary>
        /// 本币借方，在报表过程中用来作为发生额借方
        /// </summary>
        public Nullable<decimal> Debit
        {
            // Nullable, so a line with no movement on one side can hold null here; totals must
            // treat null as zero.
            get;
            set;
        }

        /// <summary>
        /// 本币贷方，在报表过程中用来作为发生额贷方
        /// </summary>
        public Nullable<decimal> Credit
        {
            get;
            set;
        }

        /// <summary>
        /// 方向
        /// </summary>
        public string Direct
        {
            // Direction is free text with no values enforced here, and it is kept separate from
            // Remain, which is not computed from Debit and Credit in this class.
            get;
            set;
        }

        /// <summary>
        /// 余额
        /// </summary>
        public decimal Remain
        {
            // Remain is non-nullable and defaults to 0 when not set.
            get;
            set;
        }

        #endregion
    }
}
