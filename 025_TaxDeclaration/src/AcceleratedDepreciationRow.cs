/*
 * Carries one row of accelerated-depreciation data as independent string properties, each a plain
 * getter and setter over a private field. Nothing is parsed, validated or derived, so amounts stay
 * in whatever text form the caller supplies, and every property reads null until it is set.
 */
using System;

namespace Tax.Declaration
{
    [Serializable]
    /// <summary>
    /// 固定资产加速折旧及一次性税前扣除优惠明细归集表_40030
    /// </summary>
    public class AcceleratedDepreciationRow
    {
        /// <summary>
        /// Runtime formatters that honour [Serializable] record these private fields by name, so
        /// renaming one breaks reading data written earlier.
        /// </summary>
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
        /// Stored as text rather than a numeric type; an empty string, null and "0" are all
        /// distinct values here, and nothing normalises them.
        /// </summary>
        string _bnxsyhdzcyz;
        /// <summary>
        /// 本年享受优惠的资产原值
        /// </summary>
        public string CurrentYearOffset
        {
            get
            {
                return _bnxsyhdzcyz;
            }
            set
            {
                _bnxsyhdzcyz = value;
            }
        }
        /// <summary>
        /// Held as a string, so a code with leading zeros keeps them, which a numeric field would
        /// drop.
        /// </summary>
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
        /// The five cumulative-amount properties below are stored side by side; none is computed
        /// from another, so any arithmetic link between them is kept by the code that fills them.
        /// </summary>
        string _bnljzjkcjedzz;
        /// <summary>
        /// 本年累计折旧/扣除金额（账载折旧金额）
        /// </summary>
        public string CumulativeDepreciationBookValue
        {
            get
            {
                return _bnljzjkcjedzz;
            }
            set
            {
                _bnljzjkcjedzz = value;
            }
        }
        string _bnljzjkcjedaz;
        /// <summary>
        /// 本年累计折旧/扣除金额（按税法规定计算的折旧额）
        /// </summary>
        public string CumulativeDepreciationTaxBase
        {
            get
            {
                return _bnljzjkcjedaz;
            }
            set
            {
                _bnljzjkcjedaz = value;
            }
        }
        string _bnljzjkcjedxs;
        /// <summary>
        /// 本年累计折旧/扣除金额（享受/选择享受优惠政策）
        /// </summary>
        public string CumulativeDepreciationReduced
        {
            get
            {
                return _bnljzjkcjedxs;
            }
            set
            {
                _bnljzjkcjedxs = value;
            }
        }
        string _bnljzjkcjedns;
        /// <summary>
        /// 本年累计折旧/扣除金额（纳税调整额）
        /// </summary>
        public string CumulativeDepreciationAdjusted
        {
            get
            {
                return _bnljzjkcjedns;
            }
            set
            {
                _bnljzjkcjedns = value;
            }
        }
        string _bnljzjkcjedjs;
        /// <summary>
        /// 本年累计折旧/扣除金额（加速折旧优惠统计额）
        /// </summary>
        public string CumulativeDepreciationCalculated
        {
            get
            {
                return _bnljzjkcjedjs;
            }
            set
            {
                _bnljzjkcjedjs = value;
            }
        }
        /// <summary>
        /// The setter keeps the string whole; this class never splits it into its parts or checks
        /// its shape.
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
