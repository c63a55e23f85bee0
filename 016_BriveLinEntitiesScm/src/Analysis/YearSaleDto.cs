namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// Sales value for one year and month, for charts.
    /// </summary>
    public class YearSaleDto
    {
        /// <summary>
        /// 年
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public double Value { get; set; }
    }
}
