/*
 * Holds one row of relief data as string properties with plain getters and setters. It has the
 * same member set as ReductionRow but is an unrelated type, so one cannot be assigned to the other
 * without copying each property.
 */
using System;

namespace Tax.Declaration
{
    [Serializable]
    /// <summary>
    /// 免税收入企业所得税优惠明细归集表_40030
    /// </summary>
    public class mssrGridlb
    {
        /// <summary>
        /// Formatters that honour [Serializable] write these private field names, so renaming one
        /// breaks reading earlier data.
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
        /// <summary>
        /// An amount stored as text; an empty string, null and "0" are all kept distinct, and none
        /// is treated as zero here.
        /// </summary>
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
        /// Only stored; no member of this class reads it to change how TaxReliefAmount is read or
        /// computed.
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
        /// <summary>
        /// Kept as a string, so any leading zeros in a code survive, which a numeric type would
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
