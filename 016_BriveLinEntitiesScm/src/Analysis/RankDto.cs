namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// One ranking entry with contact phone and amount.
    /// </summary>
    public class RankDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}
