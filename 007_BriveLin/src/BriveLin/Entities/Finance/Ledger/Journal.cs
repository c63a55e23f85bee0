using System;
using System.Text;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 会计分录用此类实现。
    /// 实在感觉疲于拆分表，主要是往报表上写的困难。。。
    /// </summary>
    public class Journal
    {
        #region 会计分录

        /// <summary>
        /// 会计期间
        /// </summary>
        public int Period
        {
            get;
            set;
        }

        /// <summary>
        /// 凭证ID
        /// </summary>
        public Nullable<Int64> Id
        {
            get;
            set;
        }

        /// <summary>
        /// 凭证日期
        /// </summary>
        public Nullable<DateTime> Date
        {
            get;
            set;
        }

        /// <summary>
        /// 凭证类型
        /// </summary>
        public Nullable<Int32> TypeId
        {
            get;
            set;
        }

        /// <summary>
        /// 凭证类型名
        /// </summary>
        public string TypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Number of the voucher within its type; VoucherNo reads its value, so it must be set
        /// before VoucherNo is read.
        /// </summary>
        public Nullable<Int32> No
        {
            get;
            set;
        }

        public string VoucherNo
        {
            get
            {
                // Built as type name, a hyphen, then the number, e.g. TypeName "记" with No 12
                // gives "记-12". A line without a number gives an empty string; a null
                // TypeName just adds nothing before the hyphen.
                if (!No.HasValue)
                    return string.Empty;
                return new System.Text.StringBuilder()
                    .Append(TypeName)
                    .Append('-')
                    .Append(No.Value)
                    .ToString();
            }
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
        /// 科目标识
        /// </summary>
        public Nullable<Int64> SubjectId
        {
            get;
            set;
        }

        /// <summary>
        /// 科目代码
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// 科目全名
        /// </summary>
        public string FullName
        {
            get;
            set;
        }

        /// <summary>
        /// 数量借方
        /// </summary>
        public Nullable<Double> QuantityDebit
        {
            // Quantity and foreign-currency amounts are doubles while local Debit and Credit are
            // decimals, so any sums of these carry binary rounding that the local amounts do not.
            get;
            set;
        }

        /// <summary>
        /// 数量贷方
        /// </summary>
        public Nullable<Double> QuantityCredit
        {
            get;
            set;
        }

        /// <summary>
        /// 单价
        /// </summary>
        public Nullable<Double> Price
        {
            // Unit price is stored on its own and is not computed from quantities or local amounts
            // in this class.
            get;
            set;
        }

        /// <summary>
        /// 外币借方
        /// </summary>
        public Nullable<Double> CurrencyDebit
        {
            get;
            set;
        }

        /// <summary>
        /// 外币贷方
        /// </summary>
        public Nullable<Double> CurrencyCredit
        {
            get;
            set;
        }

        /// <summary>
        /// 币种汇率
        /// </summary>
        public Nullable<Double> Rate
        {
            // Rate is stored on its own; nothing here keeps it consistent with the foreign and
            // local amounts.
            get;
            set;
        }

        /// <summary>
        /// 本币借方
        /// </summary>
        public Nullable<decimal> Debit
        {
            // Local amounts are nullable, so a line with only one side filled leaves the other
            // side null rather than zero.
            get;
            set;
        }

        /// <summary>
        /// 本币贷方
        /// </summary>
        public Nullable<decimal> Credit
        {
            get;
            set;
        }

        /// <summary>
        /// 底稿序号
        /// </summary>
        public int LineNo
        {
            // LineNo is a plain int, so it defaults to 0 when not set.
            get;
            set;
        }

        #endregion
    }
}
