using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 提成
    /// </summary>
    public class CommissionDto
    {
        /// <summary>
        /// Clerk whose sales these totals cover; each row pairs one clerk with one product, so a
        /// clerk selling several products appears on several rows.
        /// </summary>
        public long ClerkId { get; set; }

        /// <summary>
        /// Display name carried with the row for listing; Price, Remain and the other derived
        /// totals never read it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Product these totals belong to; Product is the navigation to the same record.
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public double Price { get => Quantity != 0 ? (double)Amount / Quantity : 0; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 折扣额
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 折后
        /// </summary>
        public decimal Remain => Amount - Discount;

        /// <summary>税率</summary>
        public decimal Tax { get; set; }

        /// <summary>税款</summary>
        public decimal TaxTotal => Remain * Tax / 100;

        /// <summary>运费</summary>
        public decimal Freight { get; set; }

        /// <summary>其它费用</summary>
        public decimal OtherFee { get; set; }

        /// <summary>总价</summary>
        public decimal Total => Remain + TaxTotal + Freight + OtherFee;

        /// <summary>
        /// 折后价
        /// </summary>
        public double EndPrice { get => Quantity != 0 ? (double)Remain / Quantity : 0; }

        /// <summary>
        /// 提成比例
        /// </summary>
        public double CommissionRatio { get; set; }

        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal Commision => Remain * (decimal)(CommissionRatio / 100);

        /// <summary>
        /// 关联产品
        /// </summary>
        public virtual Product Product { get; set; }
    }
}
