/*
 * Carries one row of a depreciation filing table as a flat set of string properties, each a bare
 * getter and setter over a private field. The values fall into three column groups: buildings,
 * machinery and other fixed assets, and totals split into current-period and cumulative amounts.
 * Nothing here adds, checks or converts a value, so each total holds only what a caller stored in
 * it.
 */
using System;

namespace Tax.Declaration
{
    [Serializable]
    /// <summary>
    /// 企业所得税申报附表二（旧版）行
    /// </summary>
    public class OldIncomeTaxFilingRow
    {   
        /// <summary>
        /// Formatters that honour [Serializable] write the private field names, so renaming any
        /// field below changes the stored layout even though the public property names stay the
        /// same.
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
        /// <summary>
        /// Free text with no length or format check; no other member of the row reads it.
        /// </summary>
        string _hmc;
        /// <summary>
        /// 行名称
        /// </summary>
        public string ItemName
        {
            get
            {
                return _hmc;
            }
            set
            {
                _hmc= value;
            }
        }
        /// <summary>
        /// Amounts are kept as strings, so "1000", "1000.00" and "1,000" stay three different
        /// values; comparing or summing them needs parsing by the caller.
        /// </summary>
        string _fwjzwyz;
        /// <summary>
        /// 房屋、建筑物原值
        /// </summary>
        public string BuildingValue
        {
            get
            {
                return _fwjzwyz;
            }
            set
            {
                _fwjzwyz = value;
            }
        }
        /// <summary>
        /// Current-period and cumulative amounts for the same asset group are separate fields, so
        /// setting one leaves the other unchanged: setting this to "50" does not move
        /// BuildingAccumulatedDepreciation.
        /// </summary>
        string _fwjzwbqzjkce;
        /// <summary>
        /// 房屋、建筑物本期折旧（扣除）额
        /// </summary>
        public string BuildingCurrentDepreciation
        {
            get
            {
                return _fwjzwbqzjkce;
            }
            set
            {
                _fwjzwbqzjkce = value;
            }
        }
        string _fwjzwljzjkce;
        /// <summary>
        /// 房屋、建筑物累计折旧（扣除）额
        /// </summary>
        public string BuildingAccumulatedDepreciation
        {
            get
            {
                return _fwjzwljzjkce;
            }
            set
            {
                _fwjzwljzjkce = value;
            }
        }
        /// <summary>
        /// These three properties mirror the building trio above for the second asset group, with
        /// the same string storage and no link to it.
        /// </summary>
        string _jqsbhqtgdzcyz;
        /// <summary>
        /// 机器设备和其他固定资产原值
        /// </summary>
        public string PriorPeriodFixedAssetValue
        {
            get
            {
                return _jqsbhqtgdzcyz;
            }
            set
            {
                _jqsbhqtgdzcyz = value;
            }
        }
        string _jqsbhqtgdzcbqzjkce;
        /// <summary>
        /// 机器设备和其他固定资产本期折旧（扣除）额
        /// </summary>
        public string PriorPeriodCurrentDepreciation
        {
            get
            {
                return _jqsbhqtgdzcbqzjkce;
            }
            set
            {
                _jqsbhqtgdzcbqzjkce = value;
            }
        }
        string _jqsbhqtgdzcljzjkce;
        /// <summary>
        /// 机器设备和其他固定资产累计折旧（扣除）额
        /// </summary>
        public string PriorPeriodAccumulatedDepreciation
        {
            get
            {
                return _jqsbhqtgdzcljzjkce;
            }
            set
            {
                _jqsbhqtgdzcljzjkce = value;
            }
        }
        /// <summary>
        /// TotalValue is not derived from BuildingValue and PriorPeriodFixedAssetValue; if a caller
        /// sets those to "100" and "200" and never sets this one, it still reads null.
        /// </summary>
        string _hjyz;
        /// <summary>
        /// 合计原值
        /// </summary>
        public string TotalValue
        {
            get
            {
                return _hjyz;
            }
            set
            {
                _hjyz = value;
            }
        }
        /// <summary>
        /// The five current-period total properties below pair one-to-one with the five cumulative
        /// ones further down, and each pair is independent storage.
        /// </summary>
        string _hjkjzjebqzje;
        /// <summary>
        /// 合计会计折旧额（本期金额）
        /// </summary>
        public string TotalAccountingCurrentAmount
        {
            get
            {
                return _hjkjzjebqzje;
            }
            set
            {
                _hjkjzjebqzje = value;
            }
        }
        string _hjzczjebqzje;
        /// <summary>
        /// 合计正常折旧额（本期金额）
        /// </summary>
        public string TotalTaxCurrentAmount
        {
            get
            {
                return _hjzczjebqzje;
            }
            set
            {
                _hjzczjebqzje = value;
            }
        }
        /// <summary>
        /// The setter accepts null and stores it as is, so a cleared amount and "0" read back
        /// differently.
        /// </summary>
        string _hjbqzjkcebqzje;
        /// <summary>
        /// 合计本期折旧（扣除）额（本期金额）
        /// </summary>
        public string TotalCurrentDepreciationAmount
        {
            get
            {
                return _hjbqzjkcebqzje;
            }
            set
            {
                _hjbqzjkcebqzje = value;
            }
        }
        string _hjnstzebqzje;
        /// <summary>
        /// 合计纳税调整额（本期金额）
        /// </summary>
        public string TotalAdjustedTaxAmount
        {
            get
            {
                return _hjnstzebqzje;
            }
            set
            {
                _hjnstzebqzje = value;
            }
        }
        string _hjjszjyhtjebqzje;
        /// <summary>
        /// 合计加速折旧优惠统计额（本期金额）
        /// </summary>
        public string TotalCalcDeductionAmount
        {
            get
            {
                return _hjjszjyhtjebqzje;
            }
            set
            {
                _hjjszjyhtjebqzje = value;
            }
        }
        /// <summary>
        /// Cumulative counterpart of TotalAccountingCurrentAmount; assigning the current-period
        /// value does not accumulate into this field.
        /// </summary>
        string _hjkjzjeljzjkce;
        /// <summary>
        /// 合计会计折旧额（累计金额）
        /// </summary>
        public string TotalAccountingAccumulatedDepreciation
        {
            get
            {
                return _hjkjzjeljzjkce;
            }
            set
            {
                _hjkjzjeljzjkce = value;
            }
        }
        string _hjzczjeljzjkce;
        /// <summary>
        /// 合计正常折旧额（累计金额）
        /// </summary>
        public string TotalTaxAccumulatedDepreciation
        {
            get
            {
                return _hjzczjeljzjkce;
            }
            set
            {
                _hjzczjeljzjkce = value;
            }
        }
        string _hjbqzjkceljzjkce;
        /// <summary>
        /// 合计本期折旧（扣除）额（累计金额）
        /// </summary>
        public string TotalAccumulatedDepreciationAmount
        {
            get
            {
                return _hjbqzjkceljzjkce;
            }
            set
            {
                _hjbqzjkceljzjkce = value;
            }
        }
        /// <summary>
        /// Nothing enforces a sign, so a negative adjustment such as "-30" is stored the same way
        /// as a positive one.
        /// </summary>
        string _hjnstzeljzjkce;
        /// <summary>
        /// 合计纳税调整额（累计金额）
        /// </summary>
        public string TotalAdjustedAccumulatedAmount
        {
            get
            {
                return _hjnstzeljzjkce;
            }
            set
            {
                _hjnstzeljzjkce = value;
            }
        }
        /// <summary>
        /// The last cumulative total; like the rest, it starts null and changes only through its
        /// own setter.
        /// </summary>
        string _hjjszjyhtjeljzjkce;
        /// <summary>
        /// 合计加速折旧优惠统计额（累计金额）
        /// </summary>
        public string TotalCalcAccumulatedDeductionAmount
        {
            get
            {
                return _hjjszjyhtjeljzjkce;
            }
            set
            {
                _hjjszjyhtjeljzjkce = value;
            }
        }
    }

}
