using System;

namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税分支机构信息grid列表
    /// </summary>
    public class EnterpriseIncomeTaxBranchGridItem
    {
        /// <summary>
        /// 分支机构分配表分支机构uuid
        /// </summary>
        public String AllocationBranchUuid { get; set; }

        /// <summary>
        /// 凭证序号
        /// </summary>
        public String VoucherSequenceNumber { get; set; }

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        public String HeadquartersTaxpayerId { get; set; }

        /// <summary>
        /// 总机构登记序号
        /// </summary>
        public String HeadquartersRegistrationNumber { get; set; }

        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        public String BranchTaxpayerId { get; set; }

        /// <summary>
        /// 分支机构登记序号
        /// </summary>
        public String BranchRegistrationNumber { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public String TaxpayerId { get; set; }

        /// <summary>
        /// 登记序号
        /// </summary>
        public String RegistrationNumber { get; set; }

        /// <summary>
        /// 分支机构名称
        /// </summary>
        public String BranchName { get; set; }

        /// <summary>
        /// 分支机构类型
        /// </summary>
        public String BranchTypeCategory { get; set; }

        /// <summary>
        /// 分支机构收入总额
        /// </summary>
        public String BranchIncomeTotal { get; set; }

        /// <summary>
        /// 分支机构工资总额
        /// </summary>
        public String BranchWageTotal { get; set; }

        /// <summary>
        /// 分支机构资产总额
        /// </summary>
        public String BranchAssetTotal { get; set; }

        /// <summary>
        /// 分配比例
        /// </summary>
        public String AllocationRatio { get; set; }

        /// <summary>
        /// 分配税额
        /// </summary>
        public String AllocatedTaxAmount { get; set; }

        /// <summary>
        /// 是否享受地方减免
        /// </summary>
        public String ReductionExemptionFlag { get; set; }

        /// <summary>
        /// 地方减免金额
        /// </summary>
        public String ReductionExemptionAmount { get; set; }

        /// <summary>
        /// 地方减免幅度
        /// </summary>
        public String ReductionExemptionRate { get; set; }
    }
}
