/*
 * Holds one row of relief data as string properties, each a plain getter and setter over a private
 * field, with no validation or derived values. mssrGridlb declares the same property names and
 * types, so code copying between the two can map members by name; sdjmGrid lists rows of this
 * type.
 */
using System;

namespace Tax.Declaration
{
    [Serializable]
    /// <summary>
    /// 所得减免企业所得税优惠明细归集表
    /// </summary>
    public class ReductionRow
    {
        string _ewbhxh;
        /// <summary>
        /// 免预填信息序号
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _ewbhxh;
            }
            set
            {
                _ewbhxh = value;
            }
        }
        string _yhswsx;
        /// <summary>
        /// 优惠事项
        /// </summary>
        public string TaxItemName
        {
            get
            {
                return _yhswsx;
            }
            set
            {
                _yhswsx = value;
            }
        }
        /// <summary>
        /// A share kept as text; nothing fixes whether it is written as a fraction or a percentage,
        /// and nothing checks its range.
        /// </summary>
        string _zyywsrzb;
        /// <summary>
        /// 主营业务收入占比
        /// </summary>
        public string MainBusinessIncomeShare
        {
            get
            {
                return _zyywsrzb;
            }
            set
            {
                _zyywsrzb = value;
            }
        }
        string _yhjmje;
        /// <summary>
        /// 优惠减免金额
        /// </summary>
        public string TaxReliefAmount
        {
            get
            {
                return _yhjmje;
            }
            set
            {
                _yhjmje = value;
            }
        }
        /// <summary>
        /// Stored but never consulted here; no property changes how it is read based on this value.
        /// </summary>
        string _jejslx;
        /// <summary>
        /// 金额计算类型
        /// </summary>
        public string AmountCalcType
        {
            get
            {
                return _jejslx;
            }
            set
            {
                _jejslx = value;
            }
        }
        string _ssjmxzDm;
        /// <summary>
        /// 税收减免性质代码
        /// </summary>
        public string ReliefTypeCode
        {
            get
            {
                return _ssjmxzDm;
            }
            set
            {
                _ssjmxzDm = value;
            }
        }
        /// <summary>
        /// Kept whole as assigned; the row does not split it or check its parts.
        /// </summary>
        string _ewbhgjz;
        /// <summary>
        /// 免预填信息关键字，格式为：选项卡名称-表格行号-表格列号
        /// </summary>
        public string AuxiliaryKeyword
        {
            get
            {
                return _ewbhgjz;
            }
            set
            {
                _ewbhgjz = value;
            }
        }
    }
}
