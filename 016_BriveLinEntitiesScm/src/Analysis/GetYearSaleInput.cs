using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// Filter for yearly product sales queries. Year is required; every nullable or string filter
    /// may be left null. Product, ProductTreeId and ProductTree each select by product or category,
    /// and the reserved attribute strings and batch number narrow further. HowMany is a plain int,
    /// so it defaults to zero when not set.
    /// </summary>
    public class GetYearSaleInput
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 年度
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 多少单位
        /// </summary>
        public int HowMany { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        /// 商品分类Id
        /// </summary>
        public long? ProductTreeId { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string ProductTree { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 固定属性1
        /// </summary>
        public string Reserver1 { get; set; }

        /// <summary>
        /// 固定属性2
        /// </summary>
        public string Reserver2 { get; set; }

        /// <summary>
        /// 固定属性3
        /// </summary>
        public string Reserver3 { get; set; }

        /// <summary>
        /// 固定属性4
        /// </summary>
        public string Reserver4 { get; set; }
    }
}
