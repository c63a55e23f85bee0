using System;

namespace NorsaLin.Entities.Dto
{
    /// <summary>
    /// Accounting period held as a year and a month. Month must be 1 to 12 and Year a valid
    /// DateTime year, or FirstDay and LastDay throw.
    /// </summary>
    public class AccountPeriod
    {
        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        public AccountPeriod(int year, int month)
        {
            Year = year;
            Month = month;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="period"></param>
        public AccountPeriod(int period)
        {
            // Takes a yyyymm number, so 202403 gives Year 2024 and Month 3.
            Period = period;
        }
        #endregion

        /// <summary>
        /// 判断该日期是否在会计区间之内
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public bool ContainsDay(DateTime day)
        {
            // Both ends are inclusive, and only the date part is compared with LastDay, so any
            // time on the last day falls inside.
            return day >= FirstDay && day.Date <= LastDay;
        }

        #region Properties

        public int Period
        {
            // Packs the period as yyyymm, so Year 2024 and Month 3 give 202403.
            get { return Year * 100 + Month; }
            set
            {
                // Splits yyyymm again, and a value like 202413 yields Month 13.
                Year = value / 100;
                Month = value % 100;
            }
        }

        /// <summary>
        /// 会计年
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// 会计月
        /// </summary>
        public int Month { get; set; }


        /// <summary>
        /// 会计区间的起始日期
        /// </summary>
        public DateTime FirstDay
        {
            get { return new DateTime(Year, Month, 1); }
        }
        /// <summary>
        /// 会计区间的结束日期
        /// </summary>
        public DateTime LastDay
        {
            // The day before the next month starts, so the end of February follows leap years.
            get { return FirstDay.AddMonths(1).AddDays(-1); }
        }

        #endregion
    }
}
