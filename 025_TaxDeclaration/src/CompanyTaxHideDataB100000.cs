
namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（B类，2018年版）隐藏字段实际值
    /// </summary>
    public class CompanyTaxHideDataB100000:BaseModel
    {
        /// <summary>
        /// 判断项是否必填 1必填，2为不必填
        /// </summary>
        public string RecordCode { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 法定代表人\n姓名
        /// </summary>
        public string LegalRepresentative { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 减免税额
        /// </summary>
        public string JMSE { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 更正申报
        /// </summary>
        public string ismodify { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 合计金额
        /// </summary>
        public string HDSE { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// itemtitle="填表日期"
        /// </summary>
        public string SubmitDate { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// itemtitle="代理申报日期"
        /// </summary>
        public string AgentDate { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// itemtitle="法定(负)代表人(负责人)\n签章日期"
        /// </summary>
        public string DeadlineDate { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// itemtitle="纳\n税\n人\n公\n章"
        /// </summary>
        public string keyNsr { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// itemtitle="代\n理\n机\n构\n(\n签\n章\n)"
        /// </summary>
        public string ResponsiblePerson { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 附报资料计数
        /// </summary>
        public string count { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public string BankInfo { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 减免税额
        /// </summary>
        public string BasicBankInfo { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 实际缴纳起始日期
        /// </summary>
        public string TaxPeriodStartOne { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 实际缴纳截至日期
        /// </summary>
        public string TaxPeriodEndOne { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 申报成功后处理防止重复提交
        /// </summary>
        public string DeclarationUuid { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 申报成功后处理防止重复提交
        /// </summary>
        public string OnlineDeclaration { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// jccyrs1 -- 从业人数，本期实际值
        /// </summary>
        public string OpeningEmployeeCount { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// jmcyrs1 -- 小微企业减免，本期累计值
        /// </summary>
        public string ReliefEmployeeCount { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// jczcze1 -- 资产总额(万元)，本期实际值
        /// </summary>
        public string OpeningTotalAssets { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// jmzcze1 -- 资产总额(万元)，本期累计值
        /// </summary>
        public string ReliefTotalAssets { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// jbr1 -- 经办人，本期实际值
        /// </summary>
        public string HandlerName { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// jbrsfzh1 -- 经办人身份证件号码，本期实际值
        /// </summary>
        public string HandlerIdNumber { get => GetModelValue(); set => SetModelValue(value); }
      
        /// <summary>
        /// dljgqz1 -- 代理机构签章，本期实际值
        /// </summary>
        public string AgentOrgName { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// dljgtyshxydm1 -- 代理机构统一社会信用代码，本期实际值
        /// </summary>
        public string AgentOrgCreditCode { get => GetModelValue(); set => SetModelValue(value); }
    }
}
