/*
 * Holds the figures of a declaration form as strings, arranged in three blocks of entered lines
 * that each have read-only subtotal lines. Each subtotal converts its input lines with ToDecimal,
 * adds or subtracts them, and returns the decimal result as a string. The Chj ratio properties
 * read those subtotal strings back, convert them again and divide one by another. They return a
 * percentage cut down to two decimal places, or "0" when the divisor is zero. Nothing is cached,
 * so changing any input line changes every subtotal and ratio that depends on it the next time it
 * is read.
 */
using System;

namespace Tax.Declaration
{
    /// <summary>
    /// 主表
    /// </summary>
    [DspIndex(7)]
    public class AttMateriaFivePostData : BaseModel
    {
        /// <summary>
        /// 实收资本
        /// </summary>
        public string Block1Line1Text {get;set;}

        /// <summary>
        /// 资本公积
        /// </summary>
        public string Block1Line2Text { get; set; }

        /// <summary>
        /// 盈余公积
        /// </summary>
        public string Block1Line3Text { get; set; }

        /// <summary>
        /// 收入总额
        /// </summary>
        public string Block1Line4Text { get; set; }

        decimal _C1_5
        {
            get
            {
                return Block1Line5Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计(段落总账法)=1.1+ 1.2+ 1.3+ 1.4
        /// </summary>
        public string Block1Line5Text 
        {
            get
            {
                return (Block1Line1Text.ToDecimal() + Block1Line2Text.ToDecimal() + Block1Line3Text.ToDecimal() + Block1Line4Text.ToDecimal()).ToString();
            }
        }

        /// <summary>
        /// 营业费用
        /// </summary>
        public string Block1Line6Text { get; set; }

        /// <summary>
        /// 管理费用
        /// </summary>
        public string Block1Line7Text { get; set; }

        /// <summary>
        /// 财务费用
        /// </summary>
        public string Block1Line8Text { get; set; }

        /// <summary>
        /// 营业外支出
        /// </summary>
        public string Block1Line9Text { get; set; }

        /// <summary>
        /// 不允许弥补的以前年度亏损
        /// </summary>
        public string Block1Line10Text { get; set; }

        decimal _C1_11
        {
            get
            {
                return Block1Line11Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计(流量凭证法)=1.6+ 1.7+ 1.8+ 1.9
        /// </summary>
        public string Block1Line11Text
        {
            get
            {
                return (Block1Line6Text.ToDecimal() + Block1Line7Text.ToDecimal() + Block1Line8Text.ToDecimal() + Block1Line9Text.ToDecimal()).ToString();
            }
        }

        /// <summary>
        /// 投资额
        /// </summary>
        public string Block2Line1Text { get; set; }

        /// <summary>
        /// 固定资产
        /// </summary>
        public string Block2Line2Text { get; set; }

        /// <summary>
        /// 存货
        /// </summary>
        public string Block2Line3Text { get; set; }

        /// <summary>
        /// 其他资产
        /// </summary>
        public string Block2Line4Text { get; set; }

        decimal _C2_5
        {
            get
            {
                return Block2Line5Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计=2.1+ 2.2+ 2.3+ 2.4
        /// </summary>
        public string Block2Line5Text
        {
            get
            {
                return (Block2Line1Text.ToDecimal() + Block2Line2Text.ToDecimal() + Block2Line3Text.ToDecimal() + Block2Line4Text.ToDecimal()).ToString();
            }
        }

        /// <summary>
        /// 职工工资和薪金支出
        /// </summary>
        public string Block2Line6Text { get; set; }

        /// <summary>
        /// 固定资产折旧费
        /// </summary>
        public string Block2Line7Text { get; set; }

        /// <summary>
        /// 无形资产摊销费
        /// </summary>
        public string Block2Line8Text { get; set; }

        /// <summary>
        /// 递延资产摊销费
        /// </summary>
        public string Block2Line9Text { get; set; }

        /// <summary>
        /// 租赁及保险费
        /// </summary>
        public string Block2Line10Text { get; set; }

        decimal _C2_11
        {
            get
            {
                return Block2Line11Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计=2.6+ 2.7+ 2.8+ 2.9+ 2.10
        /// </summary>
        public string Block2Line11Text
        {
            get
            {
                // Five lines are summed here, 2.6 to 2.10, while the other subtotals take four.
                return (Block2Line6Text.ToDecimal() + Block2Line7Text.ToDecimal() + Block2Line8Text.ToDecimal() + Block2Line9Text.ToDecimal() + Block2Line10Text.ToDecimal()).ToString();
            }
        }

        /// <summary>
        /// 销售商品和提供劳务收到的现金
        /// </summary>
        public string Block3Line1Text { get; set; }

        /// <summary>
        /// 收到的其他与经营活动有关的现金
        /// </summary>
        public string Block3Line2Text { get; set; }

        /// <summary>
        /// 购买商品、接受劳务支付的现金
        /// </summary>
        public string Block3Line3Text { get; set; }

        /// <summary>
        /// 支付的其他与经营活动有关的现金
        /// </summary>
        public string Block3Line4Text { get; set; }

        decimal _C3_5
        {
            get
            {
                return Block3Line5Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计(直接措施)=3.1+ 3.2-3.3-3.4
        /// </summary>
        public string Block3Line5Text
        {
            get
            {
                // Inflows 3.1 and 3.2 are added and outflows 3.3 and 3.4 are taken off, so the
                // result can be negative. For example, 100 + 20 - 90 - 50 gives "-20".
                return (Block3Line1Text.ToDecimal() + Block3Line2Text.ToDecimal() - Block3Line3Text.ToDecimal() - Block3Line4Text.ToDecimal()).ToString();
            }
        }

        /// <summary>
        /// 会计利润
        /// </summary>
        public string Block3Line6Text { get; set; }

        /// <summary>
        /// 存货的减少
        /// </summary>
        public string Block3Line7Text { get; set; }

        /// <summary>
        /// 经营性应收项目的减少
        /// </summary>
        public string Block3Line8Text { get; set; }

        /// <summary>
        /// 存货的增加 
        /// </summary>
        public string Block3Line9Text { get; set; }

        /// <summary>
        /// 经营性应付项目的增加
        /// </summary>
        public string Block3Line10Text { get; set; }

        decimal _C3_11
        {
            get
            {
                return Block3Line11Text.ToDecimal();
            }
        }

        /// <summary>
        /// 小计(间接措施）=3.6+ 3.7+ 3.8-3.9-3.10
        /// </summary>
        public string Block3Line11Text
        {
            get
            {
                return (Block3Line6Text.ToDecimal() + Block3Line7Text.ToDecimal() + Block3Line8Text.ToDecimal() - Block3Line9Text.ToDecimal() - Block3Line10Text.ToDecimal()).ToString();
            }
        }


        /// <summary>
        /// 15、成本年度销售额比例（(5.1+5.2)/(5.3)*100%）
        /// </summary>
        public string ChjLine5Text 
        {
            get
            {
                // Decimal division; if the block 1 subtotal is 0 the ratio is reported as 0.
                decimal divisor = Block1Line5Text.ToDecimal();
                if (divisor == 0) return "0";
                // The numerator is the direct-method cash subtotal (Block3Line5Text). For example,
                // 30 over a block 1 subtotal of 200 gives a ratio of 0.15.
                decimal ratio = Block3Line5Text.ToDecimal() / divisor;
                // Scaling by 10000, flooring and dividing by 100 keeps two decimals of the
                // percentage. A ratio of 0.123456 becomes 1234.56, floors to 1234 and gives 12.34.
                // Math.Floor rounds toward negative infinity, so -0.123456 gives -12.35, not
                // -12.34.
                var percent = Math.Floor(ratio * 10000) / 100;
                return percent.ToString();
            }
        }

        /// <summary>
        /// 17、费用年度销售比例（(5.6+5.7+5.8+5.9)/5.11*100%）
        /// </summary>
        public string ChjLine7Text
        {
            get
            {
                // Divides the indirect cash subtotal by the expense subtotal; a zero expense
                // subtotal gives 0.
                decimal divisor = Block1Line11Text.ToDecimal();
                if (divisor == 0) return "0";
                decimal ratio = Block3Line11Text.ToDecimal() / divisor;
                var percent = Math.Floor(ratio * 10000) / 100;
                return percent.ToString();
            }
        }

        /// <summary>
        ///全年销售额（万元）
        /// </summary>
		public string ChjLine9Text { get; set; }

        /// <summary>
        /// 全年纳税总额占全年销售额比
        /// </summary>
        public string ChjLine10Text
        {
            get
            {
                // The sales line is entered in units of ten thousand, so it is scaled up to the
                // same units as the expense subtotal before dividing. For example, "50" becomes
                // 500000.
                decimal sales = ChjLine9Text.ToDecimal()*10000;
                if (sales == 0) return "0";
                // The expense subtotal serves as the yearly tax total here. For example, 12500
                // over sales of 500000 gives 0.025, which the next step turns into 2.5.
                decimal ratio = Block1Line11Text.ToDecimal() / sales;
                var percent = Math.Floor(ratio * 10000) / 100;
                return percent.ToString();
            }
        }

        /// <summary>
        /// 全年纳税总额
        /// </summary>
        public string ChjLine11Text
        {
            get
            {
                // The expense subtotal is scaled down to units of ten thousand. No zero check is
                // needed because the divisor is a constant, so 12500 gives "1.25" and 0 gives "0".
                return (Block1Line11Text.ToDecimal() / 10000).ToString();
            }
        }

    }
}
