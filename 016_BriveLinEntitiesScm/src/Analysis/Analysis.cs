using System;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 货品排行
    /// </summary>
    public class ProductRankDto
    {
        /// <summary>
        /// 货品
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 货品编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 货品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Standard { get; set; }

        /// <summary>
        /// 款式
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string Origin { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 利润统计
    /// </summary>
    public class ProfitDto
    {
        /// <summary>
        /// 部门/客户Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 部门/客户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 部门/客户电话
        /// </summary>
        public string Telphone { get; set; }

        /// <summary>
        /// 初始销售额
        /// </summary>
        public decimal InitSale { get; set; }

        /// <summary>
        /// 初始销货成本
        /// </summary>
        public decimal InitCost { get; set; }

        /// <summary>
        /// 初始毛利
        /// </summary>
        public decimal InitProfit { get { return this.InitSale - this.InitCost; } }

        /// <summary>
        /// 初始毛利率
        /// </summary>
        public double InitRate
        {
            // Recomputed on every read from InitSale and InitCost rather than stored.
            get
            {
                // A zero InitSale would make the decimal division throw DivideByZeroException, so
                // the rate is reported as 0 instead.
                if (InitSale == 0) return 0;
                // The division and the scaling to percent are done in decimal, so only the final
                // percentage is converted to double. Example: InitSale 200, InitCost 150 gives 25.
                return Convert.ToDouble(InitProfit / InitSale * 100);
            }
        }

        /// <summary>
        /// 销售额
        /// </summary>
        public decimal Sale { get; set; }

        /// <summary>
        /// 销货成本
        /// </summary>
        public decimal Cost { get; set; }

        /// <summary>
        /// 毛利
        /// </summary>
        public decimal Profit { get { return this.Sale - this.Cost; } }

        /// <summary>
        /// 毛利率
        /// </summary>
        public double Rate
        {
            // Recomputed on every read from Sale and Cost, so it always matches the current
            // values.
            get
            {
                // A zero Sale would make the decimal division throw, so 0 is returned; a negative
                // Sale still yields a rate.
                if (Sale == 0) return 0;
                // Result is a percentage, not a fraction. Example: Sale 80, Cost 60 gives Profit
                // 20 and a rate of 25.
                return Convert.ToDouble(Profit / Sale * 100);
            }
        }

        /// <summary>
        /// 剩余销售额
        /// </summary>
        public decimal RemainSale { get { return this.InitSale - this.Sale; } }

        /// <summary>
        /// 剩余销售成本
        /// </summary>
        public decimal RemainCost { get { return this.InitCost - this.Cost; } }

        /// <summary>
        /// 剩余毛利
        /// </summary>
        public decimal RemainProfit { get { return this.RemainSale - this.RemainCost; } }

        /// <summary>
        /// 剩余毛利率
        /// </summary>
        public double RemainRate
        {
            get
            {
                // The guard keys on RemainSale, which is zero when Sale equals InitSale, or when
                // InitSale and Sale are both zero; either way the rate is reported as 0.
                if (RemainSale == 0) return 0;
                // Divides remaining profit by remaining sales, not the difference of the two
                // rates. Example: InitSale 1000, InitCost 600, Sale 400, Cost 300 gives RemainSale
                // 600, RemainProfit 300, 50.
                return Convert.ToDouble(RemainProfit / RemainSale * 100);
            }
        }
    }

    /// <summary>
    /// 采销简要汇总统计数据传输对象
    /// </summary>
    public class PurchaseSaleBriefDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 优惠
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 应付
        /// </summary>
        public decimal Remain { get { return this.Amount - this.Discount; } }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal TaxTotal { get { return this.Remain * this.Tax / 100; } }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight { get; set; }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherFee { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal Total { get { return this.Remain + this.TaxTotal + this.Freight + this.OtherFee; } }
    }
}
