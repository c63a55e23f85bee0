
/*
 * Holds hidden-field values for the A201030 corporate income tax form as strings. Each property
 * has no backing field of its own and reads and writes through the inherited GetModelValue and
 * SetModelValue.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税A201030表隐藏字段实际值
    /// </summary>
    public class CompanyTaxHideDataA201030:BaseModel
    {
        public string NetworkInfoCode { get => GetModelValue(); set => SetModelValue(value); }

        public string ReportSeed { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 申报成功后处理防止重复提交
        /// </summary>
        public string DeclarationUuid { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// 申报成功后处理防止重复提交
        /// </summary>
        public string OnlineDeclaration { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// Start of the tax period, paired with TaxPeriodEnd. Both are plain strings, so no date
        /// format or ordering is checked here.
        /// </summary>
        public string TaxPeriodStart { get => GetModelValue(); set => SetModelValue(value); }

        public string TaxPeriodEnd { get => GetModelValue(); set => SetModelValue(value); }

        public string CodeC33 { get => GetModelValue(); set => SetModelValue(value); }

        public string CodeC34 { get => GetModelValue(); set => SetModelValue(value); }

        public string NameC33 { get => GetModelValue(); set => SetModelValue(value); }

        /// <summary>
        /// Like every property here, this one accepts any string without validation.
        /// </summary>
        public string ExtraInfo { get => GetModelValue(); set => SetModelValue(value); }
    }
}
