/*
 * Plain data holders for opening-period declaration grids, with no logic of their own. Each row
 * class carries a RowCode plus string-typed amount columns. Each table class wraps one list:
 * LedgerTable holds LedgerLine rows, AltLedgerTable holds AltLedgerLine rows and SummaryTable
 * holds GridRecord rows. Amounts are strings, so nothing here parses, checks or totals them;
 * callers must do any numeric work.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    /// <summary>
    /// 增值税减免税申报明细表期初信息(Grid_lb)
    /// </summary>
    public class DetailLine
    {
        /// <summary>
        /// Nothing enforces that RowCode is unique or set, so a list can hold duplicate or null
        /// codes.
        /// </summary>
        public string RowCode
        {
            get;
            set;
        }

        /// <summary>
        /// 户名称
        /// </summary>
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string TaxCode
        {
            get;
            set;
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string OpeningBalance
        {
            // These five amount columns appear again, under the same names, on LedgerLine.
            get;
            set;
        }

        /// <summary>
        /// 本期发生额
        /// </summary>
        public string CurrentAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期应抵减金额
        /// </summary>
        public string PriorAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期实际抵减金额
        /// </summary>
        public string AdjustedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string ClosingBalance
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 增值税一般纳税人申报附表四期初信息(Grid_lb)
    /// </summary>
    public class LedgerLine
    {
        /// <summary>
        /// LedgerLine repeats DetailLine's five amount columns but has no Remark or TaxCode, and
        /// adds three extra string columns at its end.
        /// </summary>
        public string RowCode
        {
            get;
            set;
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string OpeningBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 本期发生额
        /// </summary>
        public string CurrentAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期应抵减金额
        /// </summary>
        public string PriorAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期实际抵减金额
        /// </summary>
        public string AdjustedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string ClosingBalance
        {
            get;
            set;
        }

        /// <summary>
        /// This property and the two after it have no description in the code, so their meaning
        /// comes only from whoever fills them.
        /// </summary>
        public string ReversedAmount
        {
            get;
            set;
        }

        public string CarryForwardAmount
        {
            get;
            set;
        }

        public string CarryForwardAdjusted
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 增值税一般纳税人申报附表四期初信息(Grid)
    /// </summary>
    public class LedgerTable
    {
        /// <summary>
        /// With no initializer, Lines is null on a new LedgerTable, so calling Add before a list is
        /// assigned throws a NullReferenceException.
        /// </summary>
        public List<LedgerLine> Lines
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 增值税一般纳税人申报附表三期初信息(Grid_lb)
    /// </summary>
    public class AltLedgerLine
    {
        /// <summary>
        /// AltLedgerLine uses deduction columns (DeductedAmount, AdjustedDeduction) where the other
        /// row classes use PriorAmount and AdjustedAmount.
        /// </summary>
        public string RowCode
        {
            get;
            set;
        }

        /// <summary>
        /// 免税销售额
        /// </summary>
        public string ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string OpeningBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 本期发生额
        /// </summary>
        public string CurrentAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期应扣除金额
        /// </summary>
        public string DeductedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        public string AdjustedDeduction
        {
            get;
            set;
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        public string ClosingBalance
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 增值税一般纳税人申报附表三期初信息(Grid)
    /// </summary>
    public class AltLedgerTable
    {
        /// <summary>
        /// Like LedgerTable.Lines, AltLines starts as null and must be given a list before use.
        /// </summary>
        public List<AltLedgerLine> AltLines
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 增值税一般纳税人申报期初信息(Grid)
    /// </summary>
    public class SummaryTable
    {
        /// <summary>
        /// SummaryLines holds GridRecord rows rather than any row class declared here, and it also
        /// starts as null.
        /// </summary>
        public List<GridRecord> SummaryLines
        {
            get;
            set;
        }

    }
}
