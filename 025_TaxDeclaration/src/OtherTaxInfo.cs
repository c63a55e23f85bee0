using System;

namespace Tax.Declaration
{
    /// <summary>
    /// 其他信息
    /// </summary>
    public class OtherTaxInfo
    {
        /// <summary>
        /// 总分机构类别
        /// </summary>
        public String HeadBranchType { get; set; }
        /// <summary>
        /// 特殊纳税人类型代码
        /// </summary>
        public String SpecialTaxpayerTypeCode { get; set; }
        
        /// <summary>
        /// 跨地市及跨县区标志
        /// </summary>
        public String kdsAndkxqFlag { get; set; }

        /// <summary>
        /// 季度分摊分支机构标志
        /// </summary>
        public String QuarterlyAllocationBranchFlag { get; set; }

        /// <summary>
        /// 季度预缴比例
        /// </summary>
        public String QuarterlyTaxRatio { get; set; }
        
        /// <summary>
        /// Like every amount in this class, this total is kept as a string and never parsed or
        /// checked here. A null, empty or non-numeric value is stored as given, so any caller that
        /// does arithmetic on it has to convert it and handle a failed conversion itself.
        /// </summary>
        public String ReducedEnterpriseTaxTotal { get; set; }

        /// <summary>
        /// 上期预缴金额
        /// </summary>
        public String PriorQuarterTaxAmount { get; set; }
        
        /// <summary>
        /// 可用预缴余额
        /// </summary>
        public String AvailableTaxBalance { get; set; }

        /// <summary>
        /// 已预缴金额
        /// </summary>
        public String PrepaidTaxAmount { get; set; }

        /// <summary>
        /// This total is also a plain string with no range or format rule in this class. Nothing
        /// here ties it to the prepaid, prior-quarter or available-balance fields above, so keeping
        /// these values consistent with each other is left to the code that fills them in.
        /// </summary>
        public String TargetAmountTotal { get; set; }

        /// <summary>
        /// 预缴方式代码
        /// </summary>
        public String TaxPaymentMethodCode { get; set; }

        /// <summary>
        /// 跨地区总分机构汇总纳税所得税分配表标志
        /// </summary>
        public String DeductibleAllocationFlag { get; set; }

        /// <summary>
        /// 登记日期
        /// </summary>
        public String RegistrationDate { get; set; }

        /// <summary>
        /// 注销日期
        /// </summary>
        public String CancellationDate { get; set; }

        /// <summary>
        /// 总机构应纳税额——本月（季）
        /// </summary>
        public String PrimaryQuarterlyRatio { get; set; }

        /// <summary>
        /// 总机构应纳税额——分摊比例
        /// </summary>
        public String HeadquartersAllocationTable { get; set; }

        /// <summary>
        /// 总机构应纳税额——财政集中分摊比例
        /// </summary>
        public String HeadquartersCapitalAllocationTable { get; set; }

        /// <summary>
        /// 分支机构应纳税额——总分机构分摊比例
        /// </summary>
        public String BranchAllocationTable { get; set; }

        /// <summary>
        /// 新增跨地区标志
        /// </summary>
        public String NewDeductibleFlag { get; set; }
        /// <summary>
        /// 预缴方式
        /// </summary>
        public String PrepaymentMethod { get; set; }
        
        /// <summary>
        /// 申报企业类型
        /// </summary>
        public String FilingEnterpriseType { get; set; }
        /// <summary>
        /// 从业人数平均数累计数
        /// </summary>
        public String EmployeeCountCumulativeAverage { get; set; }

        /// <summary>
        /// 资产总额平均数累计数
        /// </summary>
        public String TotalAssetsCumulativeAverage { get; set; }

        /// <summary>
        /// 已申报季度数
        /// </summary>
        public String DeclarableQuarterCount { get; set; }

        /// <summary>
        /// 是否报送财务报表
        /// </summary>
        public String FinancialStatementSubmittedFlag { get; set; }
    }
}
